/*
 * Holds one file configuration entry, classifies it as a data, index or data-label file from its
 * type indicator and number, and builds a drive-qualified file name from the drive reference and
 * the padded name and type.
 */
using System;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileConfiguration
{
    public class FileConfigurationEntry : IFileConfigurationEntry
    {
        public uint FileNumber { get; set; }
        public byte DriveReference { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public char FileTypeIndicator { get; set; }
        public byte FileFeature1 { get; set; }
        public byte FileFeature2 { get; set; }

        public bool IsDatalabelFile()
        {
            return FileNumber == 5;
        }

        /// <summary>
        /// File number 5 always counts as a data file, so an entry numbered 5 with indicator 'I' is
        /// not an index file.
        /// </summary>
        public bool IsIndexFile()
        {
            return FileTypeIndicator == 'I' && !IsDatalabelFile();
        }

        public bool IsDataFile()
        {
            return FileTypeIndicator == 'W' || FileTypeIndicator == 'T' || IsDatalabelFile();
        }

        public bool IsFileNoHighByte()
        {
            return (FileNumber & 0x100) != 0;
        }

        public void SetFileNoHighByte(bool b)
        {
            if (b)
            {
                FileNumber |= 256;
            }
            else
            {
                // Clearing goes through int and back through ushort, so any bits above 16 in the
                // file number are dropped as well as bit 0x100.
                var fileNo = Convert.ToInt32(FileNumber);
                fileNo &= ~0x0100;
                FileNumber = (ushort)fileNo;
            }
        }

        public string MakeFullFileName()
        {
            var drive = DriveReference;
            var name = FileName;
            var type = FileType;

            if (name == null || type == null) return null;

            var fileName = "";

            // Bit 0x80, the bit used for the auto-size flag, is masked off; the low seven bits
            // give the drive with 1 = A, so 0x83 yields "C:", and 0 adds no drive prefix.
            var drv = (byte)(drive & ~(byte)0x80);
            if (drv != 0)
            {
                fileName += (char) (drv + 'A' - 1);
                fileName += ":";
            }

            fileName += name.TrimEnd();

            // Example: drive 0, name "DATALBL " and type "AXD" give "DATALBL.AXD"; a type starting
            // with a space adds no extension.
            if (type[0] != ' ')
            {
                fileName += ".";
                fileName += type.TrimEnd();
            }

            return fileName;
        }
    }
}
