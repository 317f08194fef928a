using System;

namespace Lorlemex.Modules.Login.Rules
{
    /// <summary>
    /// Picks the kernel user id. The Windows name is kept, capped at 20 characters, when its first
    /// 8 characters match the application id, ignoring case. Otherwise the application id, capped
    /// at 8, is used. Example: "JSMITHADMIN" with "jsmithad" keeps "JSMITHADMIN"; with "jsmith" it
    /// gives "jsmith".
    /// </summary>
    public class KernelUserIdLorlemexIdConverterRule : IKernelUserIdConverterRule
    {
        public string ConvertKernelUserId(string kernelUserId, string lorlemexUserId)
        {
            // With no application user id there is nothing to compare against, so the kernel name
            // is returned as given, without being truncated.
            if(string.IsNullOrWhiteSpace(lorlemexUserId))
                return kernelUserId;

            if (kernelUserId.Length > 20)
                kernelUserId = kernelUserId.Substring(0, 20);

            if (lorlemexUserId.Length > 8)
                lorlemexUserId = lorlemexUserId.Substring(0, 8).TrimEnd();

            var kernelUserIdToCompare = kernelUserId.Length > 8
                ? kernelUserId.Substring(0, 8).TrimEnd()
                : kernelUserId;
            
            if(!string.Equals(kernelUserIdToCompare, lorlemexUserId, StringComparison.OrdinalIgnoreCase))
                return lorlemexUserId;

            return kernelUserId;
        }
    }
}
