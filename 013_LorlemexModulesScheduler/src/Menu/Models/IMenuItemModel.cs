using System;

namespace Lorlemex.Modules.Scheduler.Menu.Models
{
    /// <summary>
    /// Menu Item Model: an entry of a menu's Lines, either a submenu or a function line.
    /// </summary>
    public interface IMenuItemModel : IEquatable<IMenuItemModel>
    {
        /// <summary>
        /// Description
        /// </summary>
        string Description { get; }
    }
}
