/*
 * Reads the binary system parameters file into a model. The whole stream must be exactly the
 * marshalled size of SystemParameters. Its bytes are copied into that struct through a pinned
 * buffer, and the injected converter turns the struct into a SystemParametersModel. Writing is not
 * supported. Flag1Bits and Flag2Bits name the bits that the converter tests in the two flag bytes.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Lorlemex.Common.IO;

namespace Lorlemex.Parameters.Windows
{
    public class SystemParametersBinarySerializer : IBinaryDataSerializer<SystemParametersModel>
    {
        private readonly ISystemParametersConverter _converter;

        public SystemParametersBinarySerializer(ISystemParametersConverter converter)
        {
            _converter = converter;
        }

        public SystemParametersModel DeSerialize(BinaryReader reader)
        {
            // The expected size comes from the struct's marshalled layout, so changing a field
            // offset also changes which file size is accepted.
            var size = Marshal.SizeOf<SystemParameters>();
            
            // Any file whose length differs from the struct size is rejected before reading,
            // including an empty one.
            if (reader.BaseStream.Length != size)
            {
                throw new InvalidDataException($"Unexpected system parameter filesize of {reader.BaseStream.Length}");
            }
            
            var bytes = reader.ReadBytes(size);
            // Pinning keeps the garbage collector from moving the array while PtrToStructure
            // copies from its raw address.
            var pinnedBytes = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            SystemParameters systemParameters = (SystemParameters)Marshal.PtrToStructure(pinnedBytes.AddrOfPinnedObject(), typeof(SystemParameters));
            pinnedBytes.Free();
            
            return _converter.ToModel(systemParameters);
        }

        public void Serialize(BinaryWriter writer, SystemParametersModel data)
        {
            // Always throws, because only the read path exists.
            throw new NotSupportedException("We do not currently support writing system parameters in C#");
        }
    }

    internal enum EflagsBits : int
    {
        RawDataEncrypted = 1, // is the rawdata encrypted
        FilestoreEncrypted = 2, // is the filestore encrypted
    }

    [Flags]
    internal enum FlagsBits : int
    {
        MultipleCheckpoints = 1,
        AutomaticCheckpoints = 2,
        TimedCheckpoints = 4,
        FormattedForLicDb = 8,
        LiveDataset = 16,
    }

    [Flags]
    internal enum Flag1Bits : byte
    {
        OdbcSql = 1,
        OdbcCsv = 2,
        EnhancedDataProtection = 4,
        EnhancedFileSizes = 8,
        ExportOptionOnReports = 16,
        SingleUserModeScratchFiles = 32,
        ActiveCheckpoints = 64,
        Is2000 = 128,
    }

    [Flags]
    internal enum Flag2Bits : byte
    {
        DisabledPayrollSystem = 1,
        AutomaticCheckpointSupport = 2,
        Is2000SE = 4,
        ExpressEdition = 8,
        SoftwareAssurance = 16,
        DisabledAccountsSystem = 32,
        Tapi = 64,
        MediumBusinessEdition = 128,
    }
}
