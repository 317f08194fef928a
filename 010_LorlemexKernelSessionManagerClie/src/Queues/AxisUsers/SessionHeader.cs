/*
 * Models an 8-byte session header: a 4-byte system signature, a 2-byte version and 2 spare bytes,
 * the same size as the HeaderSize that UserQueue skips. Init stamps the global system constants
 * and IsValid compares the fields against them. Deserialize and Serialize read and write the three
 * fields in the same order, so a round trip keeps the bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 8)]
    internal class SessionHeader
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] SystemSignature;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] SystemVersion;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        private byte[] _spare;

        public SessionHeader()
        {
            SystemSignature = new byte[4];
            SystemVersion = new byte[2];
            _spare = new byte[2];
        }

        public void Init()
        {
            Array.Copy(GlobalConstants.DXK_SYS_ID, SystemSignature, 4);
            Array.Copy(GlobalConstants.DXK_SYS_VER_BCD, SystemVersion, 2);
            // Spare bytes are zeroed so that Serialize writes them out as zeros.
            Array.Clear(_spare, 0, 2);
        }

        public bool IsValid()
        {
            return SystemSignature.SequenceEqual(GlobalConstants.DXK_SYS_ID)
                && SystemVersion.SequenceEqual(GlobalConstants.DXK_SYS_VER_BCD);
        }

        /// <summary>
        /// If the reader runs short, ReadBytes returns fewer bytes than the destination length and
        /// Array.Copy throws an ArgumentException.
        /// </summary>
        public void Deserialize(BinaryReader binaryReader)
        {
            Array.Copy(binaryReader.ReadBytes(4), SystemSignature, SystemSignature.Length);
            Array.Copy(binaryReader.ReadBytes(2), SystemVersion, SystemVersion.Length);
            Array.Copy(binaryReader.ReadBytes(2), _spare, _spare.Length);
        }

        public void Serialize(BinaryWriter binaryWriter)
        {
            binaryWriter.Write(SystemSignature, 0, SystemSignature.Length);
            binaryWriter.Write(SystemVersion, 0, SystemVersion.Length);
            binaryWriter.Write(_spare, 0, _spare.Length);
        }
    }
}
