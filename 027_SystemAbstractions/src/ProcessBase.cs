/*
 * Wraps System.Diagnostics process handling behind interfaces. DiagnosticsBase exposes a
 * ProcessFactoryBase, which builds ProcessBase wrappers either around a new, unstarted Process or
 * around each process found by name. ProcessBase forwards its calls to the Process it holds and
 * hands out ProcessModuleBase wrappers for the main module. Each wrapper holds one framework
 * object and keeps no state of its own.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace System.Abstractions
{
    public class DiagnosticsBase : IDiagnostics
    {
        public IProcessFactory Process { get; } = new ProcessFactoryBase();
    }

    public class ProcessFactoryBase : IProcessFactory
    {
        public IProcess Make()
        {
            // The Process is not started here, so callers set StartInfo first and then call Start.
            return new ProcessBase(new Process());
        }

        public IEnumerable<IProcess> GetProcessesByName(string processName)
        {
            // ToList runs the lookup and wraps every match right away, so enumerating the result
            // twice does not repeat the search.
            return Process.GetProcessesByName(processName).Select(p => (IProcess)new ProcessBase(p)).ToList();
        }
    }

    /// <summary>
    /// Wraps one Process; disposing the wrapper disposes the process.
    /// </summary>
    public class ProcessBase : IProcess
    {
        private readonly Process _process;

        public ProcessBase(Process process)
        {
            _process = process;
        }

        /// <summary>
        /// Builds a new wrapper on every read, and reads the framework's MainModule again each
        /// time.
        /// </summary>
        public IProcessModule MainModule => new ProcessModuleBase(_process.MainModule);

        public ProcessStartInfo StartInfo
        {
            get => _process.StartInfo;
            set => _process.StartInfo = value;
        }

        public bool Start() => _process.Start();
        public bool WaitForInputIdle() => _process.WaitForInputIdle();
        public void WaitForExit() => _process.WaitForExit();
        public void WaitForExit(int milliseconds) => _process.WaitForExit(milliseconds);
        public void Dispose() => _process.Dispose();
    }

    public class ProcessModuleBase : IProcessModule
    {
        private readonly ProcessModule _module;

        public ProcessModuleBase(ProcessModule module)
        {
            _module = module;
        }

        public string ModuleName => _module.ModuleName;
        public string FileName => _module.FileName;
        public IntPtr BaseAddress => _module.BaseAddress;
        public int ModuleMemorySize => _module.ModuleMemorySize;
        public IntPtr EntryPointAddress => _module.EntryPointAddress;
        public FileVersionInfo FileVersionInfo => _module.FileVersionInfo;
    }
}
