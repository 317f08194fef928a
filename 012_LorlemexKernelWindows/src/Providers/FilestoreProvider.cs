/*
 * Computes the file store directory for the loaded company or its group, afresh on each property
 * read. On a live system that names a file store server, the root is a network share; otherwise it
 * is a folder under the home directory. The loaded company's licence number is appended, then the
 * company or group id, each followed by a backslash.
 */
using System.IO;
using System.IO.Abstractions;
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class FilestoreProvider : IFilestoreProvider
    {
        private readonly LorlemexHome _lorlemexHome;
        private readonly CompanyContext _companyContext;
        private readonly ICompanyParametersProvider _companyParametersProvider;
        private readonly IFileSystem _filesystem;
        private readonly IKernelConfigurationCached _kernelConfiguration;

        public string Filestore => GetFileStore(false);

        public string FilestoreGroup => GetFileStore(true);

        public FilestoreProvider(
            LorlemexHome lorlemexHome,
            CompanyContext companyContext,
            ICompanyParametersProvider companyParametersProvider,
            IFileSystem filesystem,
            IKernelConfigurationCached kernelConfiguration)
        {
            _lorlemexHome = lorlemexHome;
            _companyContext = companyContext;
            _companyParametersProvider = companyParametersProvider;
            _filesystem = filesystem;
            _kernelConfiguration = kernelConfiguration;
        }

        private string GetFileStore(bool group)
        {
            string fileStore;

            string fileStoreServer = _kernelConfiguration.FileStoreServer;

            // Both conditions are needed: a live system with a blank server name still uses the
            // local folder.
            if (_kernelConfiguration.IsLiveSystem &&
              !string.IsNullOrWhiteSpace(fileStoreServer))
            {
                fileStore = @"\\" + fileStoreServer + @"\AxisFileStore$\";

                // Only the share root is checked, and it is checked on every read; the local root
                // and the appended folders are not checked for existence.
                if (!_filesystem.Directory.Exists(fileStore))
                {
                    throw new InvalidDataException($"Axis filestore location {fileStore} not found!");
                }
            }
            else
            {
                fileStore = _lorlemexHome.Path + @"data\AxisFileStore\";
            }

            // The licence number comes from the loaded company's parameters, even when the group
            // path is wanted.
            fileStore += _companyParametersProvider.LoadedParameters.KernelLicenceNumber;
            fileStore += @"\";

            if (group)
            {
                // For example, server FS1, licence 123 and group G1 give
                // \\FS1\AxisFileStore$\123\G1\.
                fileStore += _companyContext.LoadedCompanyGroup.GroupId;
            }
            else
            {
                fileStore += _companyContext.LoadedCompany.CompanyId;
            }

            fileStore += @"\";

            return fileStore;
        }
    }
}
