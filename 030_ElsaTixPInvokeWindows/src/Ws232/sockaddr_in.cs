using System.Runtime.InteropServices;

namespace ElsaTix.PInvoke.Windows.Ws232
{
    /// <summary>
    /// The Winsock IPv4 socket address, 16 bytes; port and address are in network byte order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public unsafe struct sockaddr_in
    {
        public short sin_family;
        public ushort sin_port;
        public uint sin_addr;
        public fixed byte sin_zero[8];
    }
}
