using Lorlemex.Kernel.Providers.Events;
using System;

namespace Lorlemex.Kernel.Providers
{
    /// <summary>
    /// That is defines corruption status of the application's data.
    /// This provider is used to decide if particular Kernel service should
    /// perform some operations despite the data corruption or should deny the operation
    /// based on its corrupted status.
    /// </summary>
    public interface ICorruptProvider
    {
        /// <summary>
        /// Services read this to choose whether to deny or allow an operation while the data is
        /// corrupt.
        /// </summary>
        bool IsCorrupt { get; }

        /// <summary>
        /// This is raised when IsCorrupt changes, so subscribers need not poll it.
        /// </summary>
        event EventHandler<SystemCorruptStatusChangedEventArgs> SystemCorruptStatusChanged;
    }
}
