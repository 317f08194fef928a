using System.Collections.Generic;

namespace ElsaTix.PInvoke.Windows.NetApi32
{
    public interface IShareEnumerator
    {
        /// <summary>
        /// Throws UnauthorizedAccessException when the caller may not list shares at that level.
        /// </summary>
        List<Share> EnumerateSharesOnServer(string server, ShareLevel level);
    }
}
