/*
 * Opens, closes and reads company index files through one ReadKey call, which the six public
 * readers forward to with a direction of First, Forward or Backward. The key-only readers pass no
 * data file and IntPtr.Zero as the record buffer. The record readers pass a data file and a buffer
 * as well. Parameter blocks come from the shared OpenFileManager. The static helpers choose the
 * starting native record number from the direction, the current position and whether duplicate
 * keys are allowed.
 */
using System;
using System.Linq;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    public partial class FileManagerIndexfileWrapper : IFileManagerIndexfileWrapper
    {
        private readonly IFileManagerDll _fileManagerDll;
        private readonly IFilemanagerContext _filemanagerContext;
        private readonly IDataProtectionContext _dataProtectionContext;
        private readonly IFileConfigurationProvider _fileConfigurationProvider;

        internal FileManagerIndexfileWrapper(IFilemanagerContext fmContext, IFileManagerDll fileManagerDll, IDataProtectionContext dataProtectionContext, IFileConfigurationProvider fileConfigurationProvider)
        {
            _filemanagerContext = fmContext;
            _fileManagerDll = fileManagerDll;
            _dataProtectionContext = dataProtectionContext;
            _fileConfigurationProvider = fileConfigurationProvider;
        }

        public bool OpenFile(CompanyIndexFile companyIndexFile)
        {
            return OpenIndexFile(companyIndexFile);
        }

        public bool CloseFile(CompanyIndexFile companyIndexFile)
        {
            return CloseIndexFile(companyIndexFile);
        }

        private bool OpenIndexFile(CompanyIndexFile companyIndexFile)
        {
            var fileConfigurationEntry = _fileConfigurationProvider.GetFileConfigurationEntry(companyIndexFile);
            _filemanagerContext.OpenFileManager.Open(companyIndexFile.CompanyId, fileConfigurationEntry);
            return true;
        }

        private bool CloseIndexFile(CompanyIndexFile companyIndexFile)
        {
            // This file's entry in _positions is removed before the close, so a reopened file does
            // not pick up the old entry.
            _positions.TryRemove(companyIndexFile, out _);
            var fileConfigurationEntry = _fileConfigurationProvider.GetFileConfigurationEntry(companyIndexFile);
            _filemanagerContext.OpenFileManager.Close(companyIndexFile.CompanyId, fileConfigurationEntry);
            return true;
        }

        public bool ReadKeyOnly(CompanyIndexFile companyIndexFile, IntPtr key, out uint rrn)
        {
            // Direction.First is the non-sequential case in InitialiseDrn; the next two readers
            // pass Forward and Backward instead.
            return ReadKey(companyIndexFile, null, key, IntPtr.Zero, out rrn, Direction.First);
        }

        public bool ReadKeyOnlySequential(CompanyIndexFile companyIndexFile, IntPtr key, out uint rrn)
        {
            return ReadKey(companyIndexFile, null, key, IntPtr.Zero, out rrn, Direction.Forward);
        }

        public bool ReadKeyOnlySequentialBackwards(CompanyIndexFile companyIndexFile, IntPtr key, out uint rrn)
        {
            return ReadKey(companyIndexFile, null, key, IntPtr.Zero, out rrn, Direction.Backward);
        }

        public bool ReadKeyRecord(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, IntPtr key, IntPtr rec, out uint rrn)
        {
            return ReadKey(companyIndexFile, companyDataFile, key, rec, out rrn, Direction.First);
        }

        public bool ReadKeyRecordSequential(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, IntPtr key, IntPtr rec, out uint rrn)
        {
            return ReadKey(companyIndexFile, companyDataFile, key, rec, out rrn, Direction.Forward);
        }

        public bool ReadKeyRecordSequentialBackwards(CompanyIndexFile companyIndexFile, CompanyDataFile companyDataFile, IntPtr key, IntPtr rec, out uint rrn)
        {
            return ReadKey(companyIndexFile, companyDataFile, key, rec, out rrn, Direction.Backward);
        }

        public enum Direction
        {
            Forward,
            Backward,
            First
        }

        /// <summary>
        /// Returns a new 80-byte array filled with the space character on each call.
        /// </summary>
        internal static byte[] MakeKeyBuffer()
        {
            return Enumerable.Repeat(Convert.ToByte(' '), 80).ToArray();
        }

        private IPB GetIndexParameterBlock(CompanyIndexFile companyIndexFile)
        {
            return _filemanagerContext.OpenFileManager.GetIpb(companyIndexFile);
        }

        private DPB GetDataParameterBlock(CompanyDataFile companyDataFile)
        {
            return _filemanagerContext.OpenFileManager.GetDpb(companyDataFile);
        }

        private string GetFullFileName(CompanyIndexFile companyIndexFile)
        {
            return _fileConfigurationProvider.GetFileConfigurationEntry(companyIndexFile).MakeFullFileName();
        }

        internal static uint InitialiseDrn(Direction direction, uint cp, bool noDuplicateKeys, bool readFirstMatchingKey)
        {
            // Sequential reads without duplicate keys use only the ends of the range. When reading
            // the first matching key, Backward gives uint.MaxValue and Forward gives 0; otherwise
            // the two are swapped.
            if (IsSequential(direction))
            {
                if (noDuplicateKeys)
                {
                    if (readFirstMatchingKey)
                    {
                        return direction == Direction.Backward ? uint.MaxValue : 0;
                    }

                    return direction == Direction.Backward ? 0 : uint.MaxValue;
                }

                if (readFirstMatchingKey)
                {
                    // With duplicates, cp takes the same +2 shift that record numbers get. For cp
                    // = 5 this gives 8 backward, 6 forward, and 7 below when not reading the first
                    // match. The uint sums wrap, so cp = uint.MaxValue gives 2 backward.
                    return direction == Direction.Backward ? cp + 2 + 1 : cp + 2 - 1;
                }

                return cp + 2;
            }

            // First reads start at 0 without duplicates; with duplicates, cp = 5 gives 6.
            return noDuplicateKeys ? 0 : cp + 2 - 1;
        }

        internal static bool IsSequential(Direction direction)
        {
            return direction == Direction.Forward || direction == Direction.Backward;
        }

        internal static bool IsMode3DataProtectionEnabled(byte sch, IDataProtectionContext dpContext)
        {
            // True only when sch is not 83, enhanced data protection is on and mode 3 is active.
            // The && stops before IsMode3Active as soon as an earlier test fails.
            return sch != 83 && dpContext.IsEnhancedDataProtection && dpContext.IsMode3Active();
        }
    }
}
