using Lorlemex.Kernel.Providers;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides the current secrurity status taken from an initial parameter.
    /// </summary>
    public class SecurityStatusProvider : ISecurityStatusProvider
    {
        /// <summary>
        /// Fixed at construction and never changes afterwards.
        /// </summary>
        public char SecurityStatus { get; }

        public SecurityStatusProvider(char securityStatus)
        {
            SecurityStatus = securityStatus;
        }
    }
}
