/*
 * Per-user scheduler settings; a new instance, used when nothing is read back, has
 * ShowAdvancedColumns false.
 */
namespace Lorlemex.Modules.Scheduler
{
    public class UserConfig
    {
        public bool ShowAdvancedColumns { get; set; }
    }
}
