/*
 * Turns the raw SystemParameters struct into a SystemParametersModel. Text blocks are split into
 * trimmed ASCII lines, and the two version bytes are read as BCD values in three forms. Encoded
 * user limits are decoded by inverting and rotating, and company groups go to the injected parser.
 * Flag bytes are unpacked bit by bit into booleans. The struct arrives by value, so nothing here
 * changes the caller's copy.
 */
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Lorlemex.Common;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Parameters.Windows
{
    public class SystemParametersConverter : ISystemParametersConverter
    {
        private readonly ICompanyGroupParser _parser;

        public SystemParametersConverter(ICompanyGroupParser parser)
        {
            _parser = parser;
        }

        public SystemParametersModel ToModel(SystemParameters data)
        {
            var softSolutionsFlags = data.Flags2;
            var v1 = data.Version[0];
            var v2 = data.Version[1];
            // Each 30-byte line is decoded as ASCII and trimmed, so the lines past the end of the
            // 100-byte block, and blank lines, come out as empty strings.
            var nameAndAddress = data.NameAndAddress.Select(b => Encoding.ASCII.GetString(b).Trim()).ToList();
            var notes = data.Notes.Select(b => Encoding.ASCII.GetString(b).Trim()).ToList();
            // Flags2 bit 5 (value 32) sets IsDisabledSystem, bit 0 sets disabled payroll, bit 1
            // automatic checkpoints, 2 the 2000 SE flag, 3 express, 4 software assurance, 6 Tapi
            // and 7 medium business; Flags bits 0 to 7 map in order to IsOdbcSql through Is2000.
            return new(nameAndAddress, notes, VersionToUint(data))
            {
                MajorVersion = (Bcdu)v1, MinorVersion = (Bcdu)v2,
                AccountsUserLimit = DecodeUserLimit(data.AccountsUserLimit),
                PayrollUserLimit = DecodeUserLimit(data.PayrollUserLimit),
                OnlineDashboardUserLimit = DecodeUserLimit(data.OnlineDashboardUserLimit),
                Groups = _parser.ParseCompanyGroups(data.Groups),
                Sessions = data.SessionLimit,
                KernelLicenceNumber = Text.ToStringUnpadded(data.KernelLicenceNumberSpan),
                Configured = data.ConfiguredClock,
                ConfiguredUser = data.ConfiguredUser,
                WarrantyStartDate = data.WarrantyStartDate,
                IsDisabledSystem = Bit.IsSet(softSolutionsFlags, 1 << 5),
                IsDisabledPayrollSystem = Bit.IsSet(softSolutionsFlags, 1 << 0),
                IsAutomaticCheckpoints = Bit.IsSet(softSolutionsFlags, 1 << 1),
                IsMediumBusinessEdition = Bit.IsSet(softSolutionsFlags, 1 << 7),
                IsTapi = Bit.IsSet(softSolutionsFlags, 1 << 6),
                ReportGeneratorFlag = data.ReportGeneratorFlag,
                PrinterNumberSelectionFlag = data.PrinterNumberSelectionFlag,
                NetworkingFlag = data.NetworkingFlag,
                DealerKernelFlag = data.DealerKernelFlag,
                OperatingSystemType = data.OperatingSystemType,
                IsOdbcSql = Bit.IsSet(data.Flags, 1 << 0),
                IsOdbcCsv = Bit.IsSet(data.Flags, 1 << 1),
                IsEnhancedDataProtection = Bit.IsSet(data.Flags, 1 << 2),
                IsEnhancedFileSizes = Bit.IsSet(data.Flags, 1 << 3),
                IsExportOptionOnReports = Bit.IsSet(data.Flags, 1 << 4),
                IsSingleUserModeScratchFiles = Bit.IsSet(data.Flags, 1 << 5),
                IsActiveCheckpoints = Bit.IsSet(data.Flags, 1 << 6),
                Is2000 = Bit.IsSet(data.Flags, 1 << 7),
                Is2000Se = Bit.IsSet(data.Flags2, 1 << 2),
                IsExpressEdition = Bit.IsSet(data.Flags2, 1 << 3),
                IsSoftwareAssurance = Bit.IsSet(data.Flags2, 1 << 4),
                VersionDecimal = Bcdu.ToDecimal(MemoryMarshal.Cast<byte, Bcdu>(data.Version), (byte)data.Version.Length)
            };
        }

        /// <summary>
        /// Passes the two version bytes, major first, to Bcdu.ToUint for the model's constructor.
        /// </summary>
        private static uint VersionToUint(SystemParameters data) =>
            Bcdu.ToUint(new[] {
                (Bcdu)data.Version[0], (Bcdu)data.Version[1]
            });

        /// <summary>
        ///     Decodes a user limit as stored in the System Parameters binary file.
        ///     Step 1. invert the byte
        ///     Step 2. rotate the result right by two bits
        /// </summary>
        /// <param name="value">the raw data from the file</param>
        /// <returns></returns>
        private static byte DecodeUserLimit(byte value)
        {
            // Example: raw 0xEB inverts to 0x14 (00010100), and rotating right by two gives
            // 00000101, a limit of 5; storing 5 reverses this by rotating left two and then
            // inverting.
            return Memory.RotateByteRight((byte)~value, 2);
        }
    }
}
