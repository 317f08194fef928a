/*
 * Reads and writes ini files through the injected file system using IniParser. ReadFile returns
 * null for a missing file and otherwise parses the whole file. WriteFile replaces the file's
 * content with the text form of the IniData.
 */
using System.IO;
using System.IO.Abstractions;
using IniParser;
using IniParser.Model;

namespace Lorlemex.Modules.Scheduler.Favourites.Data;

public class SettingsReaderWriter : ISettingsReaderWriter
{
    private readonly IFileSystem _filesystem;

    public SettingsReaderWriter(IFileSystem filesystem)
    {
        _filesystem = filesystem;
    }

    public IniData ReadFile(string filespec)
    {
        if (!_filesystem.File.Exists(filespec))
        {
            return null;
        }

        using (Stream stream = _filesystem.File.OpenRead(filespec))
        {
            using (StreamReader reader = new StreamReader(stream))
            {
                var parser = new StreamIniDataParser();

                return parser.ReadData(reader);
            }
        }
    }

    public void WriteFile(string filespec, IniData data)
    {
        using (Stream stream = _filesystem.FileStream.Create(filespec, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
        {
            // OpenOrCreate keeps the old bytes, so the length is cut to zero first. Without this,
            // a shorter write would leave the tail of the old content behind.
            stream.SetLength(0);
            stream.Flush();

            using (var writer = new StreamWriter(stream))
            {
                writer.Write(data.ToString());
            }
        }
    }
}
