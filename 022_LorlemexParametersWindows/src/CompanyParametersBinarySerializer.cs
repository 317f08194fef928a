/*
 * Checks the stream length against the marshalled TXK_SCA0 size and copies the bytes into that
 * struct through a pinned buffer. It then passes the struct to CompanyParametersConverter; writing
 * is rejected.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Lorlemex.Common.IO;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.Parameters.Windows
{
    /// <summary>
    /// Read-only serializer of a company parameter file, which holds one company's 800-byte SCA
    /// record (TXK_SCA0); the file must be exactly that size.
    /// </summary>
    public class CompanyParametersBinarySerializer : IBinaryDataSerializer<CompanyParametersModel>
    {
        public CompanyParametersModel DeSerialize(BinaryReader reader)
        {
            var size = Marshal.SizeOf<TXK_SCA0>();

            // Compares the whole stream length, not the bytes left to read, so a file of any other
            // size is refused before anything is read.
            if (reader.BaseStream.Length != size)
            {
                throw new InvalidDataException($"Unexpected company parameter filesize of {reader.BaseStream.Length}");
            }

            var bytes = reader.ReadBytes(size);
            // Pinning keeps the array at a fixed address while PtrToStructure copies from it; the
            // handle is freed straight after the copy.
            var pinnedBytes = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            TXK_SCA0 companyParameters = (TXK_SCA0)Marshal.PtrToStructure(pinnedBytes.AddrOfPinnedObject(), typeof(TXK_SCA0));
            pinnedBytes.Free();

            return CompanyParametersConverter.ToModel(companyParameters);
        }

        public void Serialize(BinaryWriter writer, CompanyParametersModel data)
        {
            throw new NotSupportedException("We do not currently support writing company parameters in C#");
        }
    }
}
