namespace Lorlemex.Infrastructure
{
    /// <summary>
    /// Names of the modules the program can be started with.
    /// </summary>
    public static class ModuleNames
    {
        public const string Scheduler2020 = "Lorlemex.Modules.Scheduler";

        /// <summary>
        /// The scheduler is the default module; it runs with security status 'M' and gets system
        /// initialisation.
        /// </summary>
        public static bool IsScheduler2020(string module)
        {
            return module == Scheduler2020;
        }
    }
}
