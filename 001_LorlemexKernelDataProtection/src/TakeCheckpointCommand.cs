/*
 * Immutable request holding the group, user, comment and flags for one checkpoint;
 * TakeCheckpointCommandHandler copies these into a CheckPointInfo before calling the file manager.
 */
using System;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.DataProtection
{
    public class TakeCheckpointCommand
    {
        public TakeCheckpointCommand(string groupId, string userId, string comment, CheckPointInfoFlags flags)
        {
            GroupId = groupId;
            UserId = userId;
            Comment = comment;
            Flags = flags;
        }

        public String GroupId { get; }
        public String UserId { get; }
        public String Comment { get; }
        public CheckPointInfoFlags Flags { get; }
    }
}
