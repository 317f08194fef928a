/*
 * Identifies a pane by its kind plus an optional instance GUID, where Guid.Empty means none.
 */
using System;
using Lorlemex.Modules.Scheduler.Dock.Events;

namespace Lorlemex.Modules.Scheduler
{
    public class PaneTag
    {
        public PaneIdentifier PaneIdentifier { get; set; }

        public Guid PaneGuid { get; set; }
    }
}
