/*
 * Data carried to the corrupt-system confirmation: who and what failed, the error codes and text,
 * and data-protection and last-backup details.
 */
using System;

namespace Lorlemex.Modules.SystemInitialisation.Models
{
    public class CorruptSystemModel
    {
        public string FunctionName { get; set; }
        public string Company { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// Filled with the stored code's octal digits read back as a decimal number.
        /// </summary>
        public int PrimaryErrorCode { get; set; }
        public int SecondaryErrorCode { get; set; }
        public string ErrorDescription { get; set; }

        public bool DataProtectionActive { get; set; }
        public DateTime? LastCheckpointDateTime { get; set; }
        public DateTime? LastBackupDateTime { get; set; }
        public uint? LastBackupGeneration { get; set; }
        public string LastBackupUserId { get; set; }
    }
}
