/*
 * Assembles a Call from several service-layer reads. It reads the call row first, then its
 * customer by the row's Ref and its contact by Ref and Con, then its event rows, which the event
 * factory turns into typed events. Switch expressions map the raw status, priority and type bytes
 * to enums. Any unknown code throws ArgumentOutOfRangeException and aborts the whole read. A
 * missing customer or contact row leaves that property null instead of failing.
 */
using System;
using System.Linq;
using Lorlemex.Modules.Calls.Factories;
using Lorlemex.Modules.Calls.Models;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using Contact = Lorlemex.Modules.Calls.Models.Contact;
using Customer = Lorlemex.Modules.Calls.Models.Customer;

namespace Lorlemex.Modules.Calls.Services
{
    public class CallService : ICallService
    {
        private readonly IConService _conService;
        private readonly IEvtService _evtService;
        private readonly ICusService _cusService;
        private readonly IAadService _aadService;
        private readonly IEventFactory _eventFactory;

        public CallService(IConService conService, IEvtService evtService, ICusService cusService, IAadService aadService, IEventFactory eventFactory)
        {
            _conService = conService;
            _evtService = evtService;
            _cusService = cusService;
            _aadService = aadService;
            _eventFactory = eventFactory;
        }
        
        public Call Read(string callReference)
        {
            var callEntry = _conService.Read(callReference);
            // An unknown reference returns null before any other service is queried.
            if (callEntry is null) return null;

            var customerEntry = _cusService.Read(callEntry.Ref);
            var contactEntry = _aadService.Read(callEntry.Ref, callEntry.Con);

            // The events are read with the callReference argument, not with callEntry.Cref. They
            // keep the order _evtService.Read gives, and rows for which the factory returns null
            // are dropped.
            return new Call
            {
                Record = callEntry.RandomRecordNumber,
                Reference = callEntry.Cref,
                Subject = callEntry.Subj,
                Responsibility = callEntry.Resp,
                Status = MakeCallStatus(callEntry.Stat),
                Priority = MakeCallPriority(callEntry.Prior),
                Type = MakeCallType(callEntry.Ctyp),
                Contact = contactEntry is null ? null : new Contact(contactEntry),
                Customer = customerEntry is null ? null : new Customer(customerEntry),
                Events = _evtService.Read(callReference).Select(e => _eventFactory.Make(e)).Where(m => m is not null).ToList()
            };
        }

        /// <summary>
        /// Codes 0 to 5 map in order, and 6 or above throws.
        /// </summary>
        private CallType MakeCallType(byte ctyp)
        {
            return ctyp switch
            {
                0 => CallType.Sales,
                1 => CallType.Telesales,
                2 => CallType.CustomerServices,
                3 => CallType.Accounts,
                4 => CallType.ResearchAndDevelopment,
                5 => CallType.Project,
                _ => throw new ArgumentOutOfRangeException(nameof(ctyp), ctyp, null)
            };
        }

        /// <summary>
        /// Code 1 maps to Completed, the one status the lookup queries leave out.
        /// </summary>
        private CallStatus MakeCallStatus(byte stat)
        {
            return stat switch
            {
                0 => CallStatus.Outstanding,
                1 => CallStatus.Completed,
                2 => CallStatus.CallBack,
                3 => CallStatus.InProgress,
                _ => throw new ArgumentOutOfRangeException(nameof(stat), stat, null)
            };
        }

        /// <summary>
        /// The codes are not consecutive: only 0, 100 and 156 map, so 50 throws.
        /// </summary>
        private CallPriority MakeCallPriority(byte prior)
        {
            return prior switch
            {
                0 => CallPriority.Normal,
                100 => CallPriority.High,
                156 => CallPriority.Low,
                _ => throw new ArgumentOutOfRangeException(nameof(prior), prior, null)
            };
        }
    }
}
