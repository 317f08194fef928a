/*
 * Decides whether a menu line is shown, using the system and company parameters captured at
 * construction. IsLineEnabled runs a fixed chain of checks, and the first decisive one wins. The
 * kernel licence include and exclude checks come first, then the company licence include and
 * exclude checks. After those come the version range, the feature groups and the package prefix,
 * and each of these can only reject. IsLineIncluded and IsLineExcluded sit outside that chain:
 * they match a line by function and entry point against lists the caller supplies.
 */
using System.Collections.Generic;
using System.Linq;
using Lorlemex.Modules.Scheduler.Menu.Models;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Kernel;

namespace Lorlemex.Modules.Scheduler.Menu
{
    internal class MenuFilter
    {
        readonly SystemParametersModel _systemParameters;
        readonly CompanyParametersModel _companyParameters;
        /// <summary>
        /// Derived version is the system LicenseNumber times ten, plus one under software
        /// assurance, so 7 becomes 70, or 71 with assurance.
        /// </summary>
        private uint _systemVersion;
        /// <summary>
        /// The company licence number is held as text because the line licence lists are compared
        /// as strings.
        /// </summary>
        private string _licenseString;
        
        public MenuFilter(SystemParametersModel systemParameters, CompanyParametersModel companyParamters)
        {
            _systemParameters = systemParameters;
            _companyParameters = companyParamters;
            _systemVersion = systemParameters.LicenseNumber * 10;

            if (_systemParameters.IsSoftwareAssurance)
            {
                _systemVersion += 1;
            }

            _licenseString = $"{companyParamters.LicenseNumber}";
        }
        
        public bool IsLineEnabled(IMenuItemLineModel line)
        {
            // A kernel licence match enables the line at once, even if its own exclusions or any
            // later check would reject it.
            if (IsIncludedByKernelLicense(line)) return true;

            if (IsExcludedByKernelLicense(line)) return false;            
            
            if (IsIncludedByLicenseNumber(line)) return true;

            if (IsExcludedByLicenseNumber(line)) return false;            
            
            if (!MeetsVersionRequirement(line)) return false;

            if (!IsIncludedByFeatures(line)) return false;
                
            if (IsExcludedByFeatures(line)) return false;

            if (IsExcludedPackage(line)) return false;

            return true;
        }

        public bool IsLineIncluded(IMenuItemLineModel line, List<TXK_PSF_WININCLModel> inclusions)
        {
            return inclusions.Any(i => i.Filename == line.Function && i.Entry == line.EntryPoint);
        }
        
        public bool IsLineExcluded(IMenuItemLineModel line, List<TXK_PSF_WINEXCLModel> exclusions)
        {
            return exclusions.Any(e => e.Filename == line.Function && e.Entry == line.EntryPoint);
        }

        private bool IsIncludedByKernelLicense(IMenuItemLineModel line)
        {
            if (line.KernelLicenses.Contains(_systemParameters.KernelLicenceNumber)) return true;

            return false;
        }

        private bool IsExcludedByKernelLicense(IMenuItemLineModel line)
        {
            if (line.NotKernelLicenses.Contains(_systemParameters.KernelLicenceNumber)) return true;

            return false;
        }

        private bool IsIncludedByLicenseNumber(IMenuItemLineModel line)
        {
            return line.Licenses.Contains(_licenseString);
        }
        
        private bool IsExcludedByLicenseNumber(IMenuItemLineModel line)
        {
            return line.NotLicenses.Contains(_licenseString);
        }
        
        private bool MeetsVersionRequirement(IMenuItemLineModel line)
        {
            // Both bounds are inclusive: with version 71, a line with minimum 70 and maximum 71
            // passes, but one with maximum 70 fails.
            if (_systemVersion < line.MinimumVersion || _systemVersion > line.MaximumVersion) return false;
            
            return true;
        }

        private bool IsIncludedByFeatures(IMenuItemLineModel line)
        {
            // Features holds alternative groups, and the line passes if any one group is wholly
            // present. A line with no groups is unrestricted, and an empty group also passes
            // because All over nothing is true.
            if (line.Features.Count == 0) return true;

            foreach (var value in line.Features)
            {
                if (value.All(f => _companyParameters.Features.HasFeature(f))) return true;
            }

            return false;
        }
        
        private bool IsExcludedByFeatures(IMenuItemLineModel line)
        {
            foreach (var value in line.NotFeatures)
            {
                // Exclusion fires if any group shares even one feature with the company.
                if (value.Any(f => _companyParameters.Features.HasFeature(f))) return true;
            }

            return false;
        }
        
        private bool IsExcludedPackage(IMenuItemLineModel line)
        {
            // Upper-casing makes the prefix test case-insensitive.
            var function = line.Function.ToUpper();
            
            if (function.StartsWith("M6P") || function.StartsWith("M6R") || function.StartsWith("M6Q")) return true;

            return false;
        }
    }
}
