using System.Diagnostics;

namespace System.Abstractions
{
    /// <summary>
    /// IProcess is a wrapper to the Process class to enable testing.
    /// </summary>
    public interface IProcess : IDisposable
    {
        /// <summary>
        /// Reading this can fail for processes the caller cannot inspect or that have already
        /// exited.
        /// </summary>
        IProcessModule MainModule { get; }
        /// <summary>
        /// Returns false when no new process was started, for example when an existing one was
        /// reused.
        /// </summary>
        bool Start();
        bool WaitForInputIdle();
        void WaitForExit();
        /// <summary>
        /// The timeout is in milliseconds; the wrapper returns no value telling whether the process
        /// exited.
        /// </summary>
        void WaitForExit(int milliseconds);
        ProcessStartInfo StartInfo { get; set; }
    }

    /// <summary>
    /// Make returns an unstarted process to be configured through StartInfo before calling Start.
    /// </summary>
    public interface IProcessFactory
    {
        IProcess Make();

        System.Collections.Generic.IEnumerable<IProcess> GetProcessesByName(string processName);
    }
}
