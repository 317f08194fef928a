using System.Diagnostics;

namespace System.Abstractions
{
    /// <summary>
    /// IProcessModule is a wrapper to the ProcessModule class to enable testing.
    /// </summary>
    public interface IProcessModule
    {
        /// <summary>
        /// Mirrors ProcessModule; addresses are only meaningful inside the target process.
        /// </summary>
        string ModuleName { get; }
        string FileName { get; }
        IntPtr BaseAddress { get; }
        int ModuleMemorySize { get; }
        IntPtr EntryPointAddress { get; }
        FileVersionInfo FileVersionInfo { get; }
    }
}
