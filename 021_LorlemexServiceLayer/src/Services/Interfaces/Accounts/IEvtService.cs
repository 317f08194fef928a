using System;
using System.Collections.Generic;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// The events of a call (see EvtService).
    /// </summary>
    public interface IEvtService : IDisposable
    {
        IEnumerable<TXAC_EVT0Model> Read(string callReference);
    }
}
