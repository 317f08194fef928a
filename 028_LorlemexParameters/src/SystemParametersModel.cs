using System.Collections.Generic;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Parameters
{
    /// <summary>
    /// The kernel's system parameters. The version is held as major * 100 + minor, from the two
    /// BCD version bytes (0x36, 0x00 gives 3600).
    /// </summary>
    public class SystemParametersModel
    {
        private readonly uint _version;

        public SystemParametersModel(List<string> nameAndAddress, List<string> notes, uint version)
        {
            NameAndAddress = nameAndAddress;
            Notes = notes;
            _version = version;
        }

        public List<string> NameAndAddress { get; }

        public List<string> Notes { get; }

        /// <summary>
        /// The system version number (major * 100 + minor).
        /// </summary>
        public uint LicenseNumber => _version;

        public Bcdu MajorVersion { get; set; }

        public Bcdu MinorVersion { get; set; }

        public decimal VersionDecimal { get; set; }

        public string KernelLicenceNumber { get; set; }

        public byte AccountsUserLimit { get; set; }

        public byte PayrollUserLimit { get; set; }

        public byte OnlineDashboardUserLimit { get; set; }

        /// <summary>
        /// Stations the licence queue holds: one for every licensed accounts and payroll user.
        /// </summary>
        public ushort UserLimit => (ushort)(AccountsUserLimit + PayrollUserLimit);

        public ushort Sessions { get; set; }

        public ushort SessionLimit => Sessions;

        public List<CompanyGroup> Groups { get; set; }

        /// <summary>
        /// Feature numbers the kernel grants to every company; merged by CompanyFeatures.SetKernelFeatures.
        /// </summary>
        public List<int> KernelFeatures { get; set; } = new();

        public Clock Configured { get; set; }

        public string ConfiguredUser { get; set; }

        public Clock WarrantyStartDate { get; set; }

        public bool IsDisabledSystem { get; set; }
        public bool IsDisabledPayrollSystem { get; set; }
        public bool IsAutomaticCheckpoints { get; set; }
        public bool IsMediumBusinessEdition { get; set; }
        public bool IsTapi { get; set; }
        public bool IsOdbcSql { get; set; }
        public bool IsOdbcCsv { get; set; }
        public bool IsEnhancedDataProtection { get; set; }
        public bool IsEnhancedFileSizes { get; set; }
        public bool IsExportOptionOnReports { get; set; }
        public bool IsSingleUserModeScratchFiles { get; set; }
        public bool IsActiveCheckpoints { get; set; }
        public bool Is2000 { get; set; }
        public bool Is2000Se { get; set; }
        public bool IsExpressEdition { get; set; }
        public bool IsSoftwareAssurance { get; set; }

        public byte ReportGeneratorFlag { get; set; }
        public byte PrinterNumberSelectionFlag { get; set; }
        public byte NetworkingFlag { get; set; }
        public byte DealerKernelFlag { get; set; }
        public byte OperatingSystemType { get; set; }

        private bool IsAtLeast(uint major) => _version >= major * 100;

        public bool IsV9() => IsAtLeast(9);
        public bool IsV10() => IsAtLeast(10);
        public bool IsV11() => IsAtLeast(11);
        public bool IsV12() => IsAtLeast(12);
        public bool IsV13() => IsAtLeast(13);
        public bool IsV14() => IsAtLeast(14);
        public bool IsV16() => IsAtLeast(16);
        public bool IsV18() => IsAtLeast(18);
        public bool IsV20() => IsAtLeast(20);

        /// <summary>
        /// Majors 32, 34, 36 and 38 are the 2020 to 2026 releases; one release every two majors
        /// back to 16 (2004); majors 9 to 15 are the 2000 release. Any other major is Unknown.
        /// </summary>
        public LorlemexVersion Version()
        {
            var major = _version / 100;
            if (major >= 9 && major < 16)
            {
                return LorlemexVersion.Y2K;
            }
            if (major >= 16 && major <= 39)
            {
                return LorlemexVersion.Y2004 + (int)((major - 16) / 2);
            }
            return LorlemexVersion.Unknown;
        }
    }
}
