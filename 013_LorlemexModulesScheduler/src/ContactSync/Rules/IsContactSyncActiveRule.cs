/*
 * Decides once, when the object is built, whether contact sync should run. It runs only when
 * single-user mode is off, the package type is Basic, the device is not a handheld and the system
 * is live. The cached value is never recomputed.
 */
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Providers;
using static Lorlemex.Parameters.Package;

namespace Lorlemex.Modules.Scheduler.ContactSync.Rules;

internal class IsContactSyncActiveRule : IIsContactSyncActiveRule
{
    public bool IsContactSyncActive { get; }

    public IsContactSyncActiveRule(ISingleUserModeProvider singleUserModeProvider, IKernelConfigurationCached kernelConfiguration, ICompanyParametersProvider companyParametersProvider, IIsHandHeldProvider isHandHeldProvider)
    {
        IsContactSyncActive = !singleUserModeProvider.SingleUserMode
                              && companyParametersProvider.LoadedParameters.Package.Type == PackageType.Basic
                              && !isHandHeldProvider.IsHandheld
                              && kernelConfiguration.IsLiveSystem;
    }
}
