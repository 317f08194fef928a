/*
 * Supplies the locations of the axis INI, the encrypted INI and per-group INI files, with group
 * directory and file name given separately.
 */
using System.IO.Abstractions;
using System.Runtime.Versioning;

namespace Lorlemex.Kernel.Windows.Providers
{
    public interface IAxisIniLocationProvider
    {
        string AxisIniLocation { get; }
        string AxisIniLocationGroup(string group);
        string AxisEncryptedIniLocation { get; }
        string GroupIniFileName(string group);
        string GroupIniDirectory(string group);
    }
}
