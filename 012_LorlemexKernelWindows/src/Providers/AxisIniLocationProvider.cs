/*
 * Builds file paths for axis ini files. The top-level paths are fixed once from the home directory
 * in the constructor. The per-group paths take their directory from IParameterPathsProvider. Every
 * method that takes a group rejects a null, empty or whitespace name with ArgumentNullException
 * before building any path.
 */
using System;
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class AxisIniLocationProvider : IAxisIniLocationProvider
    {
        private readonly IParameterPathsProvider _pathsProvider;

        public string AxisIniLocation { get; }

        public string AxisIniLocationGroup(string group)
        {
            if (string.IsNullOrWhiteSpace(group))
            {
                throw new ArgumentNullException(nameof(group));
            }

            // For group G1, with the parameters directory home\data\G1\parameters\, this gives
            // home\data\G1\parameters\axisG1.ini.
            return _pathsProvider.ParametersDirectory(group) + GroupIniFileName(group);
        }

        public string AxisEncryptedIniLocation { get; }

        public string GroupIniFileName(string group)
        {
            if (string.IsNullOrWhiteSpace(group))
            {
                throw new ArgumentNullException(nameof(group));
            }

            return @"axis" + group + ".ini";
        }

        public string GroupIniDirectory(string group)
        {
            if (string.IsNullOrWhiteSpace(group))
            {
                throw new ArgumentNullException(nameof(group));
            }
            
            return _pathsProvider.ParametersDirectory(group);
        }

        public AxisIniLocationProvider(IParameterPathsProvider pathsProvider, LorlemexHome lorlemexHome)
        {
            // Both paths are computed once here and returned unchanged afterwards; no separator is
            // inserted, so the home path must already end with one.
            AxisIniLocation = lorlemexHome.Path + @"axis.ini";
            AxisEncryptedIniLocation = lorlemexHome.Path + @"axis.xmi";
            _pathsProvider = pathsProvider;
        }
    }
}
