namespace Lorlemex.Kernel.FileManager.Client.Communications
{
    /// <summary>
    /// Marks the file manager communications namespace, which the startup code imports.
    /// </summary>
    public interface IFileManagerCommunications
    {
    }
}

namespace Lorlemex.Kernel.FileManager.Data
{
    /// <summary>
    /// Marks the file manager data namespace, which a service layer entity imports.
    /// </summary>
    public interface IFileManagerData
    {
    }
}
