/*
 * Adds data-file sizing values to a file configuration entry and stores an auto-size flag in bit
 * 128 of the inherited drive reference byte.
 */
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileConfiguration
{
    public class DataFileConfigurationEntry : FileConfigurationEntry, IDataFileConfigurationEntry
    {
        public byte RecordsPerSector { get; set; }
        public uint MaximumFileSize { get; set; }
        public bool IsAutoSize() => Kernel.Datatypes.Bit.IsSet(DriveReference, 128);

        public void SetAutoSize(bool b)
        {
            DriveReference = Kernel.Datatypes.Bit.Set(DriveReference, 128, b);
        }
    }
}
