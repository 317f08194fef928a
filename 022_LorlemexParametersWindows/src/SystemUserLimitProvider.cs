/*
 * Returns per-package user limits from a loaded SystemParametersModel. Accounts and Osd both
 * report the accounts limit and Payroll reports the payroll limit. Any other package type throws
 * NotSupportedException.
 */
using System;

namespace Lorlemex.Parameters.Windows
{
    public class SystemUserLimitProvider : ISystemUserLimitProvider
    {
        private readonly SystemParametersModel _systemParameters;

        public SystemUserLimitProvider(SystemParametersModel systemParameters)
        {
            _systemParameters = systemParameters;
        }

        public uint GetPackageUserLimit(Package package) => package.Type switch
        {
            Package.PackageType.Accounts => _systemParameters.AccountsUserLimit,
            Package.PackageType.Payroll => _systemParameters.PayrollUserLimit,
            Package.PackageType.Osd => _systemParameters.AccountsUserLimit,
            _ => throw new NotSupportedException($"Package {package} does not have a user limit")
        };
    }
}
