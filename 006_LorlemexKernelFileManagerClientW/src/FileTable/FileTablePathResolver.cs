/*
 * Builds the path of a company's file-table file under the home directory, choosing the folder
 * layout and file name from the system's version checks.
 */
using System.IO.Abstractions;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileTable
{
    internal class FileTablePathResolver : IFileTablePathResolver
    {
        private readonly LorlemexHome _lorlemexHome;
        private readonly SystemParametersModel _systemParameters;
        private readonly IFileSystem _fileSystem;

        public FileTablePathResolver(LorlemexHome lorlemexHome, SystemParametersModel systemParameters, IFileSystem fileSystem)
        {
            _lorlemexHome = lorlemexHome;
            _systemParameters = systemParameters;
            _fileSystem = fileSystem;
        }

        public string ResolveFileTablePath(Company company)
        {
            return FtblFilePath(company.CompanyId);
        }

        private string FtblFilePath(string company)
        {
            var parametersDirectory = ParametersDirectory(company);
            // The company id is trimmed and lower-cased only for the file name; for example,
            // company "ABC " gives "abc.axg" under V9 and "ax7tftbl.abc" otherwise.
            if (_systemParameters.IsV9())
            {
                return parametersDirectory + company.TrimEnd().ToLower() + ".axg";
            }
            return parametersDirectory + "ax7tftbl." + company.TrimEnd().ToLower();
        }

        private string ParametersDirectory(string company)
        {
            // The home path is joined by plain concatenation, so it must already end with a
            // backslash.
            var path = _lorlemexHome.Path;
            if (_systemParameters.IsV9())
            {
                // The untrimmed company id names the data folder, and the V13 parameters subfolder
                // is used only when it already exists.
                path = path + "data\\" + company + "\\";
                if (_systemParameters.IsV13())
                {
                    var parametersFolder = path + "parameters\\";
                    if (_fileSystem.Directory.Exists(parametersFolder))
                    {
                        path = parametersFolder;
                    }
                }
            }
            return path;
        }
    }
}
