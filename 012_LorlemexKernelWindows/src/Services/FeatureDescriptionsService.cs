/*
 * Reads a package's feature description file and turns it into a table keyed by feature number.
 * The package type picks a three-letter code, which names both a folder under the home directory
 * and the .axf file inside it. The whole file is read into memory and then sliced into fixed-size
 * records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Text;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Parameters;
using PackageType = Lorlemex.Parameters.Package.PackageType;

namespace Lorlemex.Kernel.Windows.Services
{
    public class FeatureDescriptionsService : IFeatureDescriptionsService
    {
        private readonly LorlemexHome _lorlemexHome;
        private readonly IFileSystem _fileSystem;

        public FeatureDescriptionsService(
            IFileSystem fileSystem,
            LorlemexHome lorlemexHome)
        {
            _lorlemexHome = lorlemexHome;
            _fileSystem = fileSystem;
        }

        public Dictionary<int, string> ReadFeatureDescriptions(PackageType package)
        {
            string filename = MakeAxfFilespec(PackageToString(package));

            // A missing file throws FileNotFoundException, which FeatureDescriptionProvider
            // catches.
            if (!_fileSystem.File.Exists(filename))
            {
                throw new FileNotFoundException("Feature descriptions file not found", filename);
            }

            byte[] buffer;

            using (var stream = _fileSystem.File.OpenRead(filename))
            {
                using (var reader = new BinaryReader(stream))
                {
                    buffer = reader.ReadBytes((int) stream.Length);
                }
            }

            var descriptions = new Dictionary<int, string>();
            int index = 0;

            // Always produces exactly 1024 entries, keyed 0 to 1023. Record i starts at byte i*384
            // and only its first 50 bytes are decoded, so the file must hold at least 1023*384+50
            // = 392,882 bytes or GetString throws.
            for (int i = 0; i < 1024; i++)
            {
                // NUL bytes become spaces rather than being trimmed, so each description is
                // exactly 50 characters long.
                var featureDescription = Encoding.ASCII.GetString(buffer, index, 50).Replace('\0', ' ');

                index += 384;
                
                descriptions.Add(i, featureDescription);
            }

            return descriptions;
        }

        private string PackageToString(PackageType package)
        {
            switch (package)
            {
                case PackageType.Accounts:
                    return "ACC";
                case PackageType.Payroll:
                    return "PAY";
                case PackageType.Hire:
                    return "HIR";
                case PackageType.JobCosting:
                    return "JOB";
                case PackageType.Bacs:
                    return "BAC";
                case PackageType.AutomateAdd:
                    return "AAD";
                default:
                    // Any package type without a code throws here, before any file access.
                    throw new ArgumentOutOfRangeException(nameof(package), package, null);
            }
        }

        private string MakeAxfFilespec(string package)
        {
            return _lorlemexHome.Path + package + @"\" + package + ".axf";

        }
    }
}
