/*
 * Locates, checks, reads and deletes a service's adr file in the home directory, whose name is
 * built from the numeric ServiceType value. ProvideAddress opens the file for shared read and
 * requires exactly 28 bytes. It then reads the bytes from offset 12 as a sockaddr_in to return the
 * IPv4 address and port a connection should use.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Net;
using System.Runtime.InteropServices;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using ElsaTix.PInvoke.Windows.Ws232;

namespace Lorlemex.Startup.Windows.Communications.Transport
{
    public interface IAdrFileReader
    {
        bool Exists(ServiceType serviceType);
        Tuple<IPAddress, ushort> ProvideAddress(ServiceType serviceType);
        void Delete(ServiceType serviceType);
    }

    public class AdrFileReader : IAdrFileReader
    {
        private readonly IFileSystem _filesystem;
        private readonly LorlemexHome _lorlemexHome;

        public AdrFileReader(IFileSystem fileSystem, LorlemexHome lorlemexHome)
        {
            _filesystem = fileSystem;
            _lorlemexHome = lorlemexHome;
        }

        public Tuple<IPAddress, ushort> ProvideAddress(ServiceType serviceType)
        {
            using var adrFileStream = _filesystem.File.Open(MakeFspec(serviceType), FileMode.Open, FileAccess.Read, FileShare.Read);
            
            var fileContents = new byte[adrFileStream.Length];
            adrFileStream.Read(fileContents, 0, fileContents.Length);

            if (fileContents.Length != 28) // sockaddr_in is 16 bytes packed on x64 with 8 padding bytes at end
            {
                throw new InvalidDataException($"{MakeFspec(serviceType)} contains an unexpected data format");
            }

            // Skipping 12 of the 28 bytes leaves 16, the size of a sockaddr_in. MemoryMarshal.Read
            // copies those bytes into the struct as they are, so sin_port is returned exactly as
            // stored in the file.
            var addr = BytesToSockaddr(fileContents.AsSpan().Slice(12)); // remove length, family port_info

            return new Tuple<IPAddress, ushort>(new IPAddress(addr.sin_addr), addr.sin_port);
        }

        private string MakeFspec(ServiceType serviceType)
        {
            // Builds the home path followed by "axis", the textual ServiceType number and ".adr".
            // The pipe checker builds its pipe name from the same number text and suffix.
            return _lorlemexHome.Path + "axis" + MakeAdrFilename(serviceType) + ".adr";
        }

        private string MakeAdrFilename(ServiceType serviceType)
        {
            var buffer = new byte[4];
            // The enum value is formatted left-justified into a fixed 4-byte buffer, and that
            // buffer is turned back into the string used in the file name.
            Text.ToText((ushort) serviceType, buffer, NumericTextFormat.LeftJustified);
            return Text.ToString(buffer);
        }

        private static sockaddr_in BytesToSockaddr(Span<byte> bytes)
        {
            return MemoryMarshal.Read<sockaddr_in>(bytes);
        }

        public bool Exists(ServiceType serviceType)
        {
            return _filesystem.File.Exists(MakeFspec(serviceType));
        }

        public void Delete(ServiceType serviceType)
        {
            _filesystem.File.Delete(MakeFspec(serviceType));
        }
    }
}
