#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    public partial class SecuredSystemChecker
    {
        /// <summary>
        /// The rule that makes an installation a Secured System is not part of the project, so no
        /// installation is reported as one; the result only drives the status bar's tooltip.
        /// </summary>
        public bool IsSecuredSystem(string lorlemexHome)
        {
            return false;
        }
    }
}
