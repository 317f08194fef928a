/*
 * Full settings record for one kernel, read by GetKernelConfigAsync and written back whole by
 * UpdateKernelConfigAsync, which PUTs it to a path without an id. Every property is publicly
 * settable. Outgoing JSON uses these names as written, while replies are read with camel-case
 * keys.
 */
using System;

namespace Licensing.ApiClient.Models
{
    public class KernelConfig
    {
        /// <summary>
        /// The PUT path carries no id, so this field names the target kernel on update.
        /// </summary>
        public int KernelId { get; set; }
        /// <summary>
        /// Six separate address lines rather than a list, each serialized as its own property; the
        /// notes lines below follow the same pattern.
        /// </summary>
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public string AddressLine5 { get; set; }
        public string AddressLine6 { get; set; }
        public bool SoftwareAssurance { get; set; }
        public decimal MajorVersion { get; set; }
        /// <summary>
        /// Non-nullable, like WarrantyStartDate: a JSON null makes System.Text.Json throw, and an
        /// absent key leaves DateTime.MinValue.
        /// </summary>
        public DateTime Configured { get; set; }
        public string ConfiguredByUser { get; set; }
        public int AccountsUserLimit { get; set; }
        public int PayrollUserLimit { get; set; }
        public int OnlineDashboardUserLimit { get; set; }
        public int SessionLimit { get; set; }
        public string NotesLine1 { get; set; }
        public string NotesLine2 { get; set; }
        public string NotesLine3 { get; set; }
        public string NotesLine4 { get; set; }
        public string NotesLine5 { get; set; }
        public string NotesLine6 { get; set; }
        public DateTime WarrantyStartDate { get; set; }
        public bool AvayaTapiSupport { get; set; }
        public bool OdbcSqlSupport { get; set; }
        public bool OdbcCsvSupport { get; set; }
        public bool EnhancedDataProtection { get; set; }
        public bool EnhancedFileSizes { get; set; }
        public bool ExportOptionOnReports { get; set; }
        public bool SingleUserScratchFiles { get; set; }
        public bool ActiveCheckpoints { get; set; }
        public bool Axis2000System { get; set; }
        public bool DisabledPayrollSystem { get; set; }
        public bool AutomaticCheckpoints { get; set; }
        public bool Lorlemex2000Se { get; set; }
        public bool ExpressEdition { get; set; }
        public bool DisabledSystem { get; set; }
        public bool MediumBusinessEdition { get; set; }
        /// <summary>
        /// Byte-typed flags hold codes from 0 to 255 and serialize as JSON numbers.
        /// </summary>
        public byte ReportGeneratorFlag { get; set; }
        public byte PrinterNumberSelectionFlag { get; set; }
        public byte NetworkingFlag { get; set; }
        public byte DealerKernelFlag { get; set; }
        public byte OperatingSystemType { get; set; }
    }
}
