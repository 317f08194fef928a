/*
 * Finds the installation home directory, which is recognised by an axis.axk file inside it. It
 * first tries a folder derived from the volume of the running entry assembly. Only if that fails
 * and the injected programmer check is true does it fall back to a folder on the drive named by
 * the PROGDRV environment variable. Every returned path ends with a directory separator, and every
 * failure ends in an exception rather than a null.
 */
using System;
using System.IO.Abstractions;
using Lorlemex.Kernel.Providers;
using IEnvironment = System.Abstractions.IEnvironment;
using IReflection = System.Abstractions.IReflection;

namespace Lorlemex.Kernel.Windows.Services
{
    public class LorlemexHomeService : ILorlemexHomeService
    {
        private readonly IEnvironment _environment;
        private readonly IReflection _reflection;
        private readonly IFileSystem _filesystem;
        private readonly IIsProgrammerProvider _isProgrammerProvider;
        
        public LorlemexHomeService(IEnvironment environment, IReflection reflection, IFileSystem filesystem, IIsProgrammerProvider isProgrammerProvider)
        {
            _environment = environment;
            _reflection = reflection;
            _filesystem = filesystem;
            _isProgrammerProvider = isProgrammerProvider;
        }

        public string GetLorlemexHome()
        {
            // Exceptions from this call, such as an entry assembly with no location, propagate at
            // once, so the programmer fallback is not reached in that case.
            string lorlemexHome = GetLorlemexHomeRelativeToEntryAssembly();

            if (IsValidLorlemexHomePath(lorlemexHome))
            {
                return lorlemexHome;
            }

            // Non-programmers get no fallback: a missing axis.axk under the assembly-derived
            // folder is fatal.
            if (!_isProgrammerProvider.IsProgrammer)
            {
                throw new Exception("Could not locate AxisLorlemex installation");
            }

            lorlemexHome = GetLorlemexHomeFromProgrammerDrive();

            if (!IsValidLorlemexHomePath(lorlemexHome))
            {
                throw new Exception("Could not locate programmer AxisLorlemex installation, ensure PROGDRV " +
                                    "environment variable is set");
            }

            return lorlemexHome;
        }

        private bool IsValidLorlemexHomePath(string lorlemexHome)
        {
            // The marker file name is appended directly, so the path must already end in a
            // separator.
            return !string.IsNullOrWhiteSpace(lorlemexHome) &&
                   _filesystem.File.Exists(lorlemexHome + "axis.axk");
        }

        private string GetLorlemexHomeFromProgrammerDrive()
        {
            string progdrv = _environment.GetEnvironmentVariable("PROGDRV");

            if (string.IsNullOrWhiteSpace(progdrv))
            {
                throw new Exception("Could not locate environment variable 'PROGDRV'");
            }

            // Only the length and the colon are checked: D: passes and becomes D:\AxisLorlemex\,
            // while D:\ or D alone fails.
            if (progdrv.Length != 2 || progdrv[1] != ':')
            {
                throw new Exception(
                    $"Invalid environment variable 'PROGDRV' {progdrv}" +
                    $" expected '<drive><colon>' e.g; C:");
            }

            progdrv += "\\AxisLorlemex\\";

            return progdrv;
        }

        private string GetLorlemexHomeRelativeToEntryAssembly()
        {
            // For C:\Apps\app.exe the root is C:\, which the else branch below turns into
            // C:\AxisLorlemex\.
            string entryAssemblyPath = _reflection.Assembly.GetEntryAssembly().Location;

            if (string.IsNullOrWhiteSpace(entryAssemblyPath))
            {
                throw new Exception("Unable to determine executing assembly path");
            }

            string pathRoot = _filesystem.Path.GetPathRoot(entryAssemblyPath);

            if (string.IsNullOrWhiteSpace(pathRoot))
            {
                throw new Exception($"Unable to determine volume for path {entryAssemblyPath}");
            }

            // A UNC root such as \\server\share is used as it is, with a separator added. A drive
            // root such as C:\ gets AxisLorlemex\ appended, giving C:\AxisLorlemex\.
            if (pathRoot.StartsWith(new string(_filesystem.Path.DirectorySeparatorChar, 2)))
            {
                // GetPathRoot on a UNC path returns \\server\share without a trailing separator,
                // hence this check.
                if (!pathRoot.EndsWith(new string(_filesystem.Path.DirectorySeparatorChar, 1)))
                {
                    pathRoot += _filesystem.Path.DirectorySeparatorChar;
                }
            }
            else
            {
                pathRoot += @"AxisLorlemex\";
            }

            return pathRoot;
        }
    }
}
