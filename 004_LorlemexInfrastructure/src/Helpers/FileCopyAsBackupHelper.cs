/*
 * Makes a backup copy next to a file. It tries the names "name (1).ext", "name (2).ext" and so on
 * in the same directory and copies to the first one that does not exist yet. For example, if
 * report.txt and report (1).txt exist, the copy becomes report (2).txt. The source file is only
 * read.
 */
using System;
using System.IO.Abstractions;

namespace Lorlemex.Infrastructure.Helpers
{
    public class FileCopyAsBackupHelper : IFileCopyAsBackupHelper
    {
        private readonly IFileSystem _fileSystem;

        public FileCopyAsBackupHelper(IFileSystem fileSystem)
        {
            _fileSystem = fileSystem;
        }

        public void MakeCopyOfFileInPlace(string filePath)
        {
            var directory = _fileSystem.Path.GetDirectoryName(filePath);
            var filename = _fileSystem.Path.GetFileNameWithoutExtension(filePath);
            var extension = _fileSystem.Path.GetExtension(filePath);

            for (var i = 1; i < Int32.MaxValue; i++)
            {
                var nextName = MakeName(filename, extension, i);
                // The directory and the name are joined with a literal backslash.
                var filePathName = directory + @"\" + nextName;

                if (_fileSystem.File.Exists(filePathName))
                {
                    continue;
                }

                _fileSystem.File.Copy(filePath, filePathName);
                break;
            }
        }

        private string MakeName(string filename, string fileExtension, int num)
        {
            return $"{filename} ({num}){fileExtension}";
        }
    }
}
