/*
 * Works out which raw file-table entries need rewriting for the current volume and returns them
 * keyed by their position. Each entry is copied, passed by reference to an overridable update
 * step, and compared with the original. In that step, inactive slots that have a standard entry
 * are refilled from the built-in defaults, 'S' entries are zeroed, and a drive reference matching
 * the volume's letter is cut back to its 0x80 bit.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Kernel.Providers;


namespace Lorlemex.Kernel.FileManager.Client.Windows.FileTable
{
    public class FileTableChecker : IFileTableChecker
    {
        private readonly IVolumeProvider _volumeProvider;

        public FileTableChecker(IVolumeProvider volumeProvider)
        {
            _volumeProvider = volumeProvider;
        }

        public Dictionary<int, RawFileTableEntry> GetRequiredUpdates(ReadOnlyCollection<RawFileTableEntry> entries)
        {
            var updates = new Dictionary<int, RawFileTableEntry>();

            var currentVolume = _volumeProvider.GetVolume();
            for (int entryNumber = 0; entryNumber != entries.Count; entryNumber++)
            {
                var originalEntry = entries[entryNumber];
                var updatedEntry = originalEntry;
                // RawFileTableEntry is a struct, so the update works on a copy and the input
                // collection is left unchanged.
                UpdateRecordIfRequired(ref updatedEntry, entryNumber, currentVolume);

                if (!originalEntry.Equals(updatedEntry))
                {
                    updates.Add(entryNumber, updatedEntry);
                }
            }

            return updates;
        }

        protected virtual unsafe void UpdateRecordIfRequired(ref RawFileTableEntry record, int entryNumber, string vol)
        {
            if (!record.IsActive)
            {
                if (!StandardEntries.IsStandardEntry(entryNumber))
                    return;
                record = StandardEntries.ByFileNumber[entryNumber];
                return;
            }

            if (record.FileTypeIndicator == 'S')
            {
                Datatypes.Memory.Zero((nint)Unsafe.AsPointer(ref record), Marshal.SizeOf<RawFileTableEntry>());
                return;
            }

            // vol[0] is taken as the drive letter; for example, volume "C:\" maps to 3, so a drive
            // reference of 0x83 becomes 0x80 and 0x03 becomes 0.
            if ((record.DriveReference & unchecked((byte) ~0x80)) == ToDriveReference(vol[0]))
            {
                record.DriveReference = (byte)(record.DriveReference & 0x80);
            }

        }
        private byte ToDriveReference(char driveLetter)
        {
            // Upper-cases the letter and subtracts 64, so 'A' (65) gives 1, matching the 1-based
            // drive numbering in MakeFullFileName.
            return (byte)(driveLetter.ToString().ToUpper()[0] - 64);
        }
    }
}
