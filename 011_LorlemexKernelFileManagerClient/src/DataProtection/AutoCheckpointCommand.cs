/*
 * Immutable request for an automatic checkpoint, carrying only whether it is forced.
 */
namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    public class AutoCheckpointCommand
    {
        public bool Force { get; }

        public AutoCheckpointCommand(bool force)
        {
            Force = force;
        }
    }
}
