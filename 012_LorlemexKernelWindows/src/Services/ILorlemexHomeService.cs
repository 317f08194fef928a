/*
 * Contract that returns the Lorlemex home location as a string.
 */
using System.Runtime.Versioning;
using Microsoft.Win32;

namespace Lorlemex.Kernel.Windows.Services
{
    public interface ILorlemexHomeService
    {
        string GetLorlemexHome();
    }
}
