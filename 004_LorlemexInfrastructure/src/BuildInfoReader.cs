namespace Lorlemex.Infrastructure
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Reads the build details stamped on the program's assembly: the informational version (less
    /// any "+metadata") as the build number, and the "BuildBranch" and "BuildYear" assembly
    /// metadata, the year defaulting to the year the assembly file was written.
    /// </summary>
    public class BuildInfoReader : IBuildInfoReader
    {
        private readonly Assembly _assembly;

        public BuildInfoReader() : this(Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly())
        {
        }

        public BuildInfoReader(Assembly assembly)
        {
            _assembly = assembly;
        }

        public BuildInfoModel ReadBuildInfo()
        {
            var version = _assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
                          ?? _assembly.GetName().Version?.ToString()
                          ?? string.Empty;
            var plus = version.IndexOf('+');
            if (plus >= 0)
            {
                version = version.Substring(0, plus);
            }

            var metadata = _assembly.GetCustomAttributes<AssemblyMetadataAttribute>().ToList();
            var branch = metadata.FirstOrDefault(m => m.Key == "BuildBranch")?.Value ?? string.Empty;
            var yearText = metadata.FirstOrDefault(m => m.Key == "BuildYear")?.Value;

            int year;
            if (!int.TryParse(yearText, out year))
            {
                year = string.IsNullOrEmpty(_assembly.Location) ? DateTime.Now.Year : File.GetLastWriteTime(_assembly.Location).Year;
            }

            return new BuildInfoModel { BuildNumber = version, BuildBranch = branch, BuildYear = year };
        }
    }
}
