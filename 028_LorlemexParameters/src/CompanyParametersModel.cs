/*
 * A plain bag of settable properties with no checks and no defaults beyond those of each type. So
 * each value is whatever its reader assigned: null for unset strings, objects and dates, zero for
 * numbers and false for flags. An unset drive or fill char is '\0'.
 */
using System;

namespace Lorlemex.Parameters
{
    /// <summary>
    /// The parameters of one company (or company group) as read from its parameter file.
    /// </summary>
    public class CompanyParametersModel
    {
        public string CompanyId { get; set; }

        /// <summary>
        /// Null until assigned. Package instances compare by type, so two packages read from the
        /// same code are equal.
        /// </summary>
        public Package Package { get; set; }

        public string PackageDescription { get; set; }

        public string PackageHeadingPadded { get; set; }

        public string Name { get; set; }

        public string NamePadded { get; set; }

        public string Address { get; set; }

        public string TelephoneNumber { get; set; }

        public string VatNumber { get; set; }

        public string KernelLicenceNumber { get; set; }

        public uint LicenseNumber { get; set; }

        public int ApplicationLicenseNumber { get; set; }

        public int CurrentSoftwareLevel { get; set; }

        public decimal Version { get; set; }

        public bool IsEncrypted { get; set; }

        /// <summary>
        /// Null until assigned, so callers need a set value before calling HasFeature or
        /// SetKernelFeatures on it.
        /// </summary>
        public CompanyFeatures Features { get; set; }

        /// <summary>
        /// Defaults to InitFlag.Uninitialised on a new model, because that member has the value 0.
        /// </summary>
        public InitFlag InitialisationFlag { get; set; }

        public byte DataProtectionFlag { get; set; }

        public char DataProtectionDrive1 { get; set; }

        public char DataProtectionDrive2 { get; set; }

        public bool IsRollForwardDataProtection { get; set; }

        public bool IsRollBackwardDataProtection { get; set; }

        public bool IsMultipleCheckpoints { get; set; }

        public bool IsAutomaticCheckpoints { get; set; }

        public bool IsTimedCheckpoints { get; set; }

        public ushort TimedCheckpointInterval { get; set; }

        public ushort MaximumCheckpoints { get; set; }

        public ushort MaximumCheckpointedDays { get; set; }

        public char ScratchFileDrive { get; set; }

        public char SortFileDrive { get; set; }

        public char ReplyFillCharacter { get; set; }

        public ushort BatchProcedureCharacterDelay { get; set; }

        public ushort BatchProcedurePromptDelay { get; set; }

        public ushort BatchProcedureHoldDelay { get; set; }

        public char DefaultBackupInstallationDrive { get; set; }

        public string DealerName { get; set; }

        public string DealerContact { get; set; }

        public string DataDescription { get; set; }

        /// <summary>
        /// Null means no date was held, which is distinct from DateTime.MinValue; Configured and
        /// WarrantyStart work the same way.
        /// </summary>
        public DateTime? LastFeatureAmendment { get; set; }

        public DateTime? Configured { get; set; }

        public string ConfiguredByUser { get; set; }

        public ushort MobileUserLimit { get; set; }

        public DateTime? WarrantyStart { get; set; }
    }
}
