using ElsaTix.PInvoke.Windows.AdvApi32;
using ElsaTix.PInvoke.Windows.Kernel32;
using Lorlemex.Kernel.Windows.Windows;
#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    public partial class SecuredSystemChecker : ISecuredSystemChecker
    {
        /// <summary>
        /// Holds the AdvApi32 and Kernel32 wrappers that the other part of this partial class uses.
        /// </summary>
        private readonly IAdvApi32 _advApi32;
        private readonly IKernel32 _kernel32;

        public SecuredSystemChecker(IAdvApi32 advApi32, IKernel32 kernel32)
        {
            _advApi32 = advApi32;
            _kernel32 = kernel32;
        }
    }
}
