// Stands in for the native file manager's data files: fixed-length records on disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Lorlemex.Stubs.FileManager
{
    /// <summary>
    /// A data file of fixed-length records. Native record n starts at byte n * RecordLength; record
    /// 0 is reserved, record 1 is the control record and caller record r is native record r + 2.
    /// Record length is 1024 / records-per-sector.
    /// </summary>
    internal class DataFile
    {
        private const int SectorSize = 1024;

        public string Path { get; }
        public int RecordLength { get; }
        public int OpenCount { get; set; }
        public FileStream Stream { get; private set; }
        public HashSet<uint> LockedRecords { get; } = new();
        public bool FileLocked { get; set; }

        public DataFile(string path, byte recordsPerSector)
        {
            Path = path;
            RecordLength = recordsPerSector == 0 ? SectorSize : SectorSize / recordsPerSector;
        }

        public void Open(bool readOnly)
        {
            Stream ??= new FileStream(Path, FileMode.Open, readOnly ? FileAccess.Read : FileAccess.ReadWrite, FileShare.ReadWrite);
        }

        public void Close()
        {
            Stream?.Dispose();
            Stream = null;
        }

        /// <summary>
        /// Copies one record into buf; a record past the end of the file is not there.
        /// </summary>
        public bool Read(uint drn, nint buf)
        {
            long offset = (long)drn * RecordLength;
            if (offset + RecordLength > Stream.Length)
                return false;
            var data = new byte[RecordLength];
            Stream.Seek(offset, SeekOrigin.Begin);
            Stream.ReadExactly(data, 0, RecordLength);
            Marshal.Copy(data, 0, buf, RecordLength);
            return true;
        }

        /// <summary>
        /// Writes one record from buf (zeros when buf is 0), extending the file as needed; the gap
        /// before a record written past the end reads back as zeros.
        /// </summary>
        public void Write(uint drn, nint buf)
        {
            var data = new byte[RecordLength];
            if (buf != 0)
                Marshal.Copy(buf, data, 0, RecordLength);
            Stream.Seek((long)drn * RecordLength, SeekOrigin.Begin);
            Stream.Write(data, 0, RecordLength);
        }
    }
}
