/*
 * Immutable request to checkpoint the loaded group, carrying a comment, checkpoint flags and an
 * optional log number.
 */
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    public class CheckpointForLoadedGroupCommand
    {
        private readonly uint? _logNumber;

        public string Comment { get; }
        public CheckPointInfoFlags Flags { get; }
        public uint? LogNumber => _logNumber;

        public CheckpointForLoadedGroupCommand(string comment, CheckPointInfoFlags flags, uint? logNumber)
        {
            Comment = comment;
            Flags = flags;
            _logNumber = logNumber;
        }
        /// <summary>
        /// Comment-only form: no flags are set and LogNumber reads null.
        /// </summary>
        public CheckpointForLoadedGroupCommand(string comment)
        {
            Comment = comment;
            Flags = 0;
            _logNumber = null;
        }
    }
}
