using System.Collections.Generic;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// Notes attached to events (see NtsService).
    /// </summary>
    public interface INtsService
    {
        IEnumerable<TXAC_NTS0Model> ReadEventNotes(uint uid);
    }
}
