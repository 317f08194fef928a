/*
 * Turns a company's SCA record into a CompanyParametersModel. Text fields are decoded from ASCII,
 * and numbers held as packed BCD are reinterpreted in place. The feature block is expanded into
 * the list of set bit numbers, and flag bytes become booleans. Date fields come back as nullable
 * DateTime values. ToModel drives the work and calls SetFeatures and ToDateTime once for each
 * field that needs them. Nothing is stored between calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.Parameters.Windows
{
    /// <summary>
    /// Decodes a company's SCA record into its parameters model; the checkpoint bits of Flags follow
    /// the FlagsBits layout declared beside the system parameters serializer.
    /// </summary>
    internal static class CompanyParametersConverter
    {
        /// <summary>
        /// The padded name and heading come from Text.ToString, and every other text field is
        /// trimmed. License uses every byte of its field, and Version passes its full length, so
        /// both fields are read in their entirety.
        /// </summary>
        public static CompanyParametersModel ToModel(TXK_SCA0 data)
        {
            // Flags is read once here, and the three checkpoint booleans below are taken from this
            // local copy.
            var flags = data.Flags;
            // The list is built before the model so that the feature set itself and the demo and
            // copy checks all use the same list.
            var features = SetFeatures(data.Feats);
            // The 0x05,0x20 example in Bcdu applies here: License and Version are cast to Bcdu
            // spans without copying, and those two bytes read as 520.
            return new CompanyParametersModel
            {
                CompanyId = Text.ToStringUnpadded(data.Cid),
                Package = new Package(Text.ToStringUnpadded(data.Pid)),
                PackageDescription = Text.ToStringUnpadded(data.Pdesc),
                PackageHeadingPadded = Text.ToString(data.Phead),
                Name = Text.ToStringUnpadded(data.Name1),
                NamePadded = Text.ToString(data.Name1),
                Address = Text.ToStringUnpadded(data.Address),
                TelephoneNumber = Text.ToStringUnpadded(data.Telno),
                KernelLicenceNumber = Text.ToStringUnpadded(data.Kerlicn),
                LicenseNumber = Bcdu.ToUint(MemoryMarshal.Cast<byte, Bcdu>(data.License)),
                CurrentSoftwareLevel = data.Clevel,
                Version = Bcdu.ToDecimal(MemoryMarshal.Cast<byte, Bcdu>(data.Version), (byte)data.Version.Length),
                Features = new CompanyFeatures(features, features.Contains(CompanyFeatures.DemoSystemFeature), features.Contains(CompanyFeatures.CopySystemFeature)),
                InitialisationFlag = (InitFlag)data.Initflg,
                DataProtectionFlag = data.Dpflg,
                DataProtectionDrive1 = (char)data.Dpdrvs[0],
                DataProtectionDrive2 = (char)data.Dpdrvs[1],
                // Roll forward and roll back are the Mode1 and Mode3 bits of DataProtectionMode.
                IsRollForwardDataProtection = Bit.IsSet(data.Dpflg, 1 << 0),
                IsRollBackwardDataProtection = Bit.IsSet(data.Dpflg, 1 << 2),
                IsMultipleCheckpoints = Bit.IsSet(flags, (long)FlagsBits.MultipleCheckpoints),
                IsAutomaticCheckpoints = Bit.IsSet(flags, (long)FlagsBits.AutomaticCheckpoints),
                IsTimedCheckpoints = Bit.IsSet(flags, (long)FlagsBits.TimedCheckpoints),
                TimedCheckpointInterval = data.Timint,
                MaximumCheckpoints = data.Maxchkp,
                MaximumCheckpointedDays = data.Maxdays,
                ScratchFileDrive = (char)data.Scrdrv,
                SortFileDrive = (char)data.Srtdrv,
                ReplyFillCharacter = (char)data.Rfc,
                BatchProcedureCharacterDelay = data.Bpcd,
                BatchProcedurePromptDelay = data.Bppd,
                BatchProcedureHoldDelay = data.Bphd,
                DefaultBackupInstallationDrive = (char)data.Upddrv,
                DealerName = Text.ToStringUnpadded(data.Dealer),
                DealerContact = Text.ToStringUnpadded(data.Contact),
                Configured = ToDateTime(data.Cfgdat, MemoryMarshal.Read<Time3>(data.Cfgtim)),
                ConfiguredByUser = Text.ToStringUnpadded(data.Cfgname),
                WarrantyStart = ToDateTime(data.Wsd, default)
            };
        }

        /// <summary>
        /// Feature n is bit n of the 32-byte block, counting from the low bit of the first byte.
        /// </summary>
        private static List<int> SetFeatures(Span<byte> feats)
        {
            // The list comes out in ascending bit order. An empty block gives an empty list.
            var features = new List<int>();
            // There are eight feature numbers per byte, so the 32-byte block gives features 0 to
            // 255.
            for (var feature = 0; feature < feats.Length * 8; feature++)
            {
                // The byte is feature / 8 and the mask is 1 << (feature % 8). For example, a first
                // byte of 0x05 gives features 0 and 2, and 0x01 in the second byte gives feature
                // 8.
                if (Bit.IsSet(feats[feature / 8], 1 << (feature % 8)))
                {
                    // Only set bits are added. A clear bit leaves no entry, so Contains is enough
                    // to test a feature.
                    features.Add(feature);
                }
            }

            // Only set bits are returned, so the list length is the count of set bits.
            return features;
        }

        /// <summary>
        /// A zero date gives null rather than DateTime.MinValue. Otherwise the Time3 hours and
        /// minutes become a Time with zero seconds, and that time is added to the date at midnight.
        /// WarrantyStart passes a default time, so it always lands at midnight.
        /// </summary>
        private static DateTime? ToDateTime(Date2 date, Time3 time) => date.IsZero() ? null : (DateTime)new Clock(date, time);
    }
}
