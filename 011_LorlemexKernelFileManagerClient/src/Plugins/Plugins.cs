// Namespaces that the service layer's account models import. Only Plugins.High.IManagedFile and
// Plugins.High.MF18 are named (through aliases); the other namespaces only need to exist.
namespace Lorlemex.Kernel.FileManager.Client.Plugins.High
{
    /// <summary>
    /// A file managed through the high-level plugin.
    /// </summary>
    public interface IManagedFile
    {
    }

    /// <summary>
    /// The high-level plugin's managed file of format 18.
    /// </summary>
    public class MF18
    {
    }
}

namespace Lorlemex.Kernel.FileManager.Client.Plugins.CursorManager
{
    /// <summary>
    /// Marks the cursor manager plugin namespace.
    /// </summary>
    public interface ICursorManager
    {
    }
}

namespace Lorlemex.Kernel.FileManager.Client.Plugins.InstanceManager
{
    /// <summary>
    /// Marks the instance manager plugin namespace.
    /// </summary>
    public interface IInstanceManager
    {
    }
}
