using Lorlemex.Parameters;

namespace Lorlemex.Modules.Scheduler.Services
{
    /// <summary>
    /// Scheduler Function Runner
    /// </summary>
    public interface ISchedulerFunctionRunner
    {
        /// <summary>
        /// Run Lorlemex Function
        /// </summary>
        /// <param name="securityStatus"></param>
        /// <param name="package"></param>
        /// <param name="function"></param>
        /// <param name="entryPoint"></param>
        /// <param name="title"></param>
        void RunFunction(char securityStatus, Package package, string function, ushort entryPoint, string title);

        /// <summary>
        /// Run Lorlemex Function with data
        /// </summary>
        /// <param name="securityStatus"></param>
        /// <param name="package"></param>
        /// <param name="function"></param>
        /// <param name="entryPoint"></param>
        /// <param name="title"></param>
        /// <param name="pda"></param>
        void RunFunction(char securityStatus, Package package, string function, ushort entryPoint, string title, byte[] pda);
    }
}
