/*
 * Tracks open data and index files per company and keeps each file's parameter block, so callers
 * can read or replace it. It can also flush, attach, detach or close all files at once.
 */
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.FmWrapper
{
    public interface IOpenFileManager
    {
        bool IsOpen(CompanyDataFile companyDataFile);
        bool IsOpen(CompanyIndexFile companyIndexFile);
        /// <summary>
        /// Open and Close identify a file by company id and configuration entry, while the other
        /// calls take the file enum.
        /// </summary>
        void Open(string companyId, IDataFileConfigurationEntry fcn);
        void Open(string companyId, IIndexFileConfigurationEntry fcn);
        void Close(string companyId, IDataFileConfigurationEntry fcn);
        void Close(string companyId, IIndexFileConfigurationEntry fcn);
        bool IsAnyDirty();
        DPB GetDpb(CompanyDataFile companyDataFile);
        IPB GetIpb(CompanyIndexFile companyIndexFile);
        void UpdateDpb(CompanyDataFile companyDataFile, DPB dpb);
        void UpdateIpb(CompanyIndexFile companyIndexFile, IPB ipb);
        void FlushAll();
        void AttachAll();
        void DetachAll();
        void CloseAll();
    }
}
