/*
 * Tests whether the current user may use single-user mode by trying to write in the loaded
 * company's data directory under the home path. The directory is created if absent, then a
 * randomly named file is created, closed and deleted. Any exception along the way yields false.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    using System;
    using System.IO.Abstractions;
    using Kernel;

    public class SingleUserModePermissionChecker : ISingleUserModePermissionChecker
    {
        private readonly IFileSystem _filesystem;
        private readonly LorlemexHome _lorlemexHome;
        private readonly CompanyContext _companyContext;

        public SingleUserModePermissionChecker(IFileSystem filesystem, LorlemexHome lorlemexHome, CompanyContext companyContext)
        {
            _filesystem = filesystem;
            _lorlemexHome = lorlemexHome;
            _companyContext = companyContext;
        }

        public bool CurrentUserHasSingleUserModePermissions()
        {
            try
            {
                AttemptToCreateTemporaryFileInDataHome();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void AttemptToCreateTemporaryFileInDataHome()
        {
            if (!_filesystem.Directory.Exists(MakeDirectoryPath()))
            {
                // A directory created here is left in place even if the file test then fails.
                _filesystem.Directory.CreateDirectory(MakeDirectoryPath());
            }

            var filepath = MakeTempFilePath();
            using (_filesystem.File.Create(filepath))
            {
            }
            _filesystem.File.Delete(filepath);
        }

        private string MakeDirectoryPath()
        {
            // The home path is joined by plain concatenation, so it must end with a separator for
            // the result to lie inside it.
            return _lorlemexHome.Path + $@"data\{_companyContext.LoadedCompany}\";
        }

        private string MakeTempFilePath()
        {
            // The SUT prefix is followed by a random name from the file system, so each probe uses
            // a freshly generated file name.
            return MakeDirectoryPath() + @"SUT" + _filesystem.Path.GetRandomFileName();
        }
    }
}
