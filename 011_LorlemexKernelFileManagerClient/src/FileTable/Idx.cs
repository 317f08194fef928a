using System.Runtime.InteropServices;

namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    /// <summary>
    /// The index-file bytes of a file table entry (offset 35, overlaying Dat): the data file number
    /// split in a high and a low byte, key offset, key length and justification.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Idx
    {
        public byte Idfh;
        public byte Jaf;
        public ushort Kof;
        public byte Idfl;
        public byte Kln;
        public byte Jus;

        public ushort DataFileNumber => (ushort)(Idfh << 8 | Idfl);

        /// <summary>
        /// The data file number, read and written through its two bytes.
        /// </summary>
        public ushort Idf
        {
            get => DataFileNumber;
            set
            {
                Idfh = (byte)(value >> 8);
                Idfl = (byte)value;
            }
        }
    }
}
