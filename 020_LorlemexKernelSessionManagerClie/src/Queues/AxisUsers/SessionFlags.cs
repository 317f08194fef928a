using System;
using Lorlemex.Common;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;

namespace Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers
{
    /// <summary>
    /// Stored as a single byte in the serialised row, so there can be no more than eight flags.
    /// </summary>
    [Flags]
    public enum SessionFlags : byte
    {
        /// <summary>
        ///  Has no flags.
        /// </summary>
        None = 0,

        /// <summary>
        /// Set for first user in any given company group.
        /// </summary>
        FirstUser = 0b0000_0001,

        /// <summary>
        /// Set when company is being initialised
        /// </summary>
        InitialisingCompany = 0b0000_0010,

        /// <summary>
        /// When set, the session is reported by FindFirstCriticalUser whatever its status.
        /// </summary>
        ExternalTransaction = 0b0000_0100,

        /// <summary>
        /// Set if multiple parameter files are locked at once
        /// </summary>
        MustReloadParameters = 0b0000_1000,

        /// <summary>
        /// Set for all users in a company group if any user that starts a transaction is in single-user mode
        /// </summary>
        SingleUserMode = 0b0001_0000,

        /// <summary>
        /// Not used
        /// </summary>
        GhostUser = 0b0010_0000,

        /// <summary>
        /// Not used
        /// </summary>
        AtErrorCodeScreen = 0b0100_0000,

        /// <summary>
        /// Set when the user can no longer be contacted
        /// </summary>
        IsDead = 0b1000_0000,
    }
}
