/*
 * Settings record for one dataset, read by GetDatasetConfigAsync and sent whole by the create and
 * update calls. Every property is publicly settable. Outgoing bodies use these Pascal-case names
 * unchanged, while replies are read with camel-case keys.
 */
using System;

namespace Licensing.ApiClient.Models
{
    public class DatasetConfig
    {
        /// <summary>
        /// Create and update post to a path without an id, so this field is the only place the
        /// target dataset is named.
        /// </summary>
        public Guid DatasetId { get; set; }

        public byte InitFlag { get; set; }
        public string CompanyName { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyTelephone { get; set; }
        public string CompanyVatNumber { get; set; }
        public decimal CurrentSoftwareLevel { get; set; }
        public bool MultipleCheckpointsEnabled { get; set; }
        public bool AutomaticCheckpointsEnabled { get; set; }
        public bool TimedCheckpointsEnabled { get; set; }
        public int TimedCheckpointInterval { get; set; }
        public int MaximumCheckpointedDays { get; set; }
        public int MaximumCheckpoints { get; set; }
        public int MaximumBackupDays { get; set; }
        public string PackageHeading { get; set; }
        public string Copyright { get; set; }
        public string ComputerType { get; set; }
        public byte DataProtectionFlag { get; set; }
        public byte DataProtectionDrive1 { get; set; }
        public byte DataProtectionDrive2 { get; set; }
        public byte ScratchfileDrive { get; set; }
        public byte SortfileDrive { get; set; }
        /// <summary>
        /// char values travel in JSON as one-character strings.
        /// </summary>
        public char ReplyFillCharacter { get; set; }
        public int BatchProcedureCharacterDelay { get; set; }
        public int BatchProcedurePromptDelay { get; set; }
        public int BatchProcedureHoldDelay { get; set; }
        public char DefaultBackupInstallationDrive { get; set; }
        public string DealerName { get; set; }
        public string DealerContact { get; set; }
        public string DataDescription { get; set; }
        /// <summary>
        /// Nullable, as are Configured and WarrantyStart: a JSON null here becomes null, while a
        /// null sent for a non-nullable value property such as TimedCheckpointInterval makes
        /// System.Text.Json throw.
        /// </summary>
        public DateTime? LastFeatureAmendment { get; set; }
        public string PackageDescription { get; set; }
        public DateTime? Configured { get; set; }
        public string ConfiguredByUser { get; set; }
        public decimal Version { get; set; }
        public int ApplicationLicenseNumber { get; set; }
        public int MobileUserLimit { get; set; }
        public DateTime? WarrantyStart { get; set; }
    }
}
