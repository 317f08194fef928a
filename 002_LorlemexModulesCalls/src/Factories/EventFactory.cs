/*
 * Turns a raw event record into the matching typed Event subclass. Make casts the record's numeric
 * Type to EventType and switches on it, and most branches just wrap the record in that type's
 * constructor. Information events are the exception: they go through MakeInformationEvent, which
 * asks the injected INtsService for the notes stored against the record's Uid and joins them into
 * one detail string. Any type without a case comes back as null.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Modules.Calls.Models;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Services.Concrete.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using System.Linq;

namespace Lorlemex.Modules.Calls.Factories
{
    public class EventFactory : IEventFactory
    {
        /// <summary>
        /// Set once in the constructor and used only to read notes by event Uid.
        /// </summary>
        private readonly INtsService _ntsService;

        public EventFactory(INtsService ntsService)
        {
            _ntsService = ntsService;
        }

        public Event Make(TXAC_EVT0Model model)
        {
            // The cast does not check the value, so a Type with no named EventType member still
            // casts and falls through to default.
            switch ((EventType)model.Type)
            {
                case EventType.Creation: return new CreationEvent(model);
                case EventType.Information: return MakeInformationEvent(model);
                case EventType.Escalation: return new EscalationEvent(model);
                case EventType.Deferral: return new DeferralEvent(model);
                case EventType.NewStatus: return new NewStatusEvent(model);
                case EventType.NewResponsibility: return new NewResponsibilityEvent(model);
                case EventType.NewPriority: return new NewPriorityEvent(model);
                case EventType.CallType: return new CallTypeEvent(model);
                case EventType.ServiceContract: return new ServiceContractEvent(model);
                case EventType.ServiceContractType: return new ServiceContractTypeEvent(model);
                case EventType.WorkflowStatus: return new WorkflowStatusEvent(model);
                case EventType.OutboundPhonecall: return new OutboundPhonecallEvent(model);
                case EventType.InboundPhonecall: return new InboundPhonecallEvent(model);
                case EventType.ShortcutSent: return new ShortcutSentEvent(model);
                case EventType.Undeferral: return new UndefferalEvent(model);
                case EventType.Classification: return new ClassificationEvent(model);
                case EventType.Contact: return new ContactEvent(model);
                case EventType.IncludeInSlaCalculation: return new IncludeInSlaCalculationEvent(model);
                case EventType.NewAsset: return new NewAssetEvent(model);
                case EventType.AssetUser: return new AssetUserEvent(model);
                case EventType.AssetRemote: return new AssetRemoteEvent(model);
                case EventType.Urgency: return new UrgencyEvent(model);
                case EventType.Impact: return new ImpactEvent(model);
                case EventType.Attachment: return new AttachmentEvent(model);
                case EventType.CallPrivacy: return new CallPrivacyEvent(model);
                case EventType.Subject: return new SubjectEvent(model);
                case EventType.Component: return new ComponentEvent(model);
                case EventType.TaskCreated: return new TaskCreatedEvent(model);
                case EventType.TaskProgress: return new TaskProgressEvent(model);
                case EventType.TaskCompletion: return new TaskCompletionEvent(model);
                case EventType.TubsQuoteChange: return new TubsQuoteChangeEvent(model);
                case EventType.Scope: return new ScopeEvent(model);
                case EventType.Resolution: return new ResolutionEvent(model);
                case EventType.Completion: return new CompletionEvent(model);

                // Unmatched types give null rather than an exception, so callers must check the
                // result before using it.
                default: return null;
            }
        }

        /// <summary>
        /// Only the Information branch needs the notes service, which is why it gets its own
        /// builder instead of a direct constructor call.
        /// </summary>
        private InformationEvent MakeInformationEvent(TXAC_EVT0Model model)
        {
            var notes = _ntsService.ReadEventNotes(model.Uid);
            // Each note's Text goes through Text.NotesToString and the results are joined with no
            // separator, starting from an empty seed: notes that produce "ab" and "cd" give
            // "abcd", and no notes give an empty string.
            var eventDetail = notes.Select(r => Text.NotesToString(r.Text)).Aggregate("", (c, n) => c + n);

            return new InformationEvent(model, eventDetail);
        }
    }
}
