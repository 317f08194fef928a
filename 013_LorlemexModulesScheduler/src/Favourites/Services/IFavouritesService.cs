using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Common;
using Lorlemex.Modules.Scheduler.Favourites.Data;
using Lorlemex.Modules.Scheduler.Favourites.Models;
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Favourites.Services
{
    /// <summary>
    /// Favourites Service
    /// </summary>
    public interface IFavouritesService
    {
        /// <summary>
        /// User Favourites Root
        /// </summary>
        string UserFavouritesRoot { get; }

        /// <summary>
        /// Read favourites
        /// </summary>
        /// <returns></returns>
        IFavouritesRootGroupData ReadFavourites();

        /// <summary>
        /// Read favourites
        /// </summary>
        /// <param name="readerWriter"></param>
        /// <returns></returns>
        IFavouritesRootGroupData ReadFavourites(ISettingsReaderWriter readerWriter);

        /// <summary>
        /// Add favourites group
        /// </summary>
        /// <param name="group"></param>
        void AddFavouriteGroup(FavouriteGroupModel group);

        /// <summary>
        /// Rename favourite item
        /// </summary>
        /// <param name="group"></param>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        void RenameFavouriteItem(FavouriteGroupModel group, string oldName, string newName);

        /// <summary>
        /// Rename favourite group
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        void RenameFavouriteGroup(string oldName, string newName);

        /// <summary>
        /// Delete Favourite Item
        /// </summary>
        /// <param name="filespec"></param>
        void DeleteFavouriteItem(string filespec);

        /// <summary>
        /// Set new open group
        /// </summary>
        /// <param name="openGroup"></param>
        void SetOpenGroup(int openGroup);

        /// <summary>
        /// Returns true if Favourites exists.
        /// </summary>
        /// <returns></returns>
        bool FavouritesExist();

        /// <summary>
        /// Get function icon
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        FunctionIcon GetFunctionIcon(FavouriteItemModel model);

        /// <summary>
        /// Get function icon for shortcut
        /// </summary>
        /// <param name="shortcutModel"></param>
        /// <returns></returns>
        FunctionIcon GetFunctionIconForShortcut(ShortcutModel shortcutModel);

        /// <summary>
        /// Create default favourites
        /// </summary>
        void CreateDefault();

        /// <summary>
        /// Add favourites
        /// </summary>
        /// <param name="shortcut"></param>
        /// <param name="filename"></param>
        /// <param name="uniqueFilename"></param>
        void AddFavourite(ShortcutModel shortcut, ref string filename, ref string uniqueFilename);

        /// <summary>
        /// Reorder Favourites
        /// </summary>
        /// <param name="group"></param>
        /// <param name="EntryNames"></param>
        void ReorderFavourites(FavouriteGroupModel group, List<string> EntryNames);
    }
}
