/*
 * Keeps a user's favourites on disk as a folder tree of settings.ini files and .axs shortcut
 * files, under a per-user root built from the filestore path and the kernel user id. The root
 * settings.ini holds the root name, the view options, the open group, and the GroupIndex,
 * GroupDisplayNames and GroupPinnedFlags entries for each subgroup. Each group subfolder has its
 * own settings.ini with Index and DisplayNames entries for its items. Each operation builds a
 * SettingsReaderWriter over the injected file system, reads the relevant settings.ini, edits its
 * sections and writes it back, creating, moving or deleting files alongside. SetOpenGroup and
 * AddFavourite read the root file directly, so callers use FavouritesExist and CreateDefault to
 * make sure it is there first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Abstractions;
using Lorlemex.Common.IO;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Modules.Scheduler.Common;
using Lorlemex.Modules.Scheduler.Favourites.Data;
using Lorlemex.Modules.Scheduler.Favourites.Models;
using IniParser.Model;

namespace Lorlemex.Modules.Scheduler.Favourites.Services
{
    public class FavouritesService : IFavouritesService
    {
        /// <summary>
        /// Per-user favourites folder. It always ends in a backslash, so file names and group names
        /// are appended to it directly.
        /// </summary>
        public string UserFavouritesRoot { get; }

        const string _filename = "settings.ini";
        readonly IFilestoreProvider _filestoreProvider;
        readonly IBinaryFileReaderWriter<ShortcutModel> _shortcutReaderWriter;
        readonly IFileSystem _filesystem;
        /// <summary>
        /// Root settings.ini path, computed once in the constructor. Several methods rebuild the
        /// same path from UserFavouritesRoot + _filename instead of using this field.
        /// </summary>
        readonly string _rootFspec;
        readonly string _username;

        public FavouritesService(IFilestoreProvider filestoreProvider, 
                                 IFileSystem filesystem,
                                 UserContext userContext,
                                 IBinaryFileReaderWriter<ShortcutModel> shortcutReaderWriter)
        {
            _filesystem = filesystem;
            _filestoreProvider = filestoreProvider;
            _username = userContext.KernelUserId;
            _shortcutReaderWriter = shortcutReaderWriter;

            UserFavouritesRoot = MakeRootDirectoryspec(_filestoreProvider, _username);
            _rootFspec = UserFavouritesRoot + _filename;
        }

        [ExcludeFromCodeCoverage]
        public IFavouritesRootGroupData ReadFavourites()
            => ReadFavourites(new SettingsReaderWriter(_filesystem));

        [ExcludeFromCodeCoverage]
        public IFavouritesRootGroupData ReadFavourites(ISettingsReaderWriter readerWriterReader)
        {
            // Loads the root and all group data through FavouritesReader, starting at
            // UserFavouritesRoot.
            var reader = new FavouritesReader(_filesystem);
            return reader.ReadFavouritesData(UserFavouritesRoot);
        }

        /// <summary>
        /// Creates the group's folder and an empty group settings.ini with Index and DisplayNames
        /// sections, then registers the group in the root settings.ini under GroupIndex,
        /// GroupDisplayNames and GroupPinnedFlags. Throws before touching the disk if the folder
        /// already exists.
        /// </summary>
        public void AddFavouriteGroup(FavouriteGroupModel group)
        {
            if (_filesystem.Directory.Exists(group.Directory))
            {
                throw new Exception($@"Failed to create group {@group.Name}, directory {@group.Directory} already exists");
            }

            _filesystem.Directory.CreateDirectory(group.Directory);

            // create an empty favourites data file - notice this doesn't match the root favourites data file
            var data = new IniData();
            data.Sections.AddSection("Index");
            data.Sections.AddSection("DisplayNames");

            var readerWriter = new SettingsReaderWriter(_filesystem);
            readerWriter.WriteFile(group.Directory + @"\settings.ini", data);

            // we also need to amend the root favourites data file
            var filespec = UserFavouritesRoot + _filename;

            if (!_filesystem.File.Exists(filespec))
            {
                // With no root settings file, the group folder and its own settings file are still
                // created but the group is not registered, and nothing is undone.
                return;
            }

            var settings = readerWriter.ReadFile(filespec);

            // determine the new index
            var newIndex = 0;
            if (!settings.Sections.ContainsSection("GroupIndex"))
            {
                settings.Sections.AddSection("GroupIndex");
            }
            else
            {
                // The new index is one past the largest existing value; for example, values 0, 1
                // and 4 give 5, and an empty section gives 0. int.Parse throws on a non-numeric
                // value, and by then the group folder already exists.
                foreach (var key in settings["GroupIndex"])
                {
                    var value = int.Parse(key.Value);
                    if (value >= newIndex)
                    {
                        newIndex = value + 1;
                    }
                }
            }

            settings["GroupIndex"][group.Name] = newIndex.ToString();

            // store the display name, which equals the group name
            if (!settings.Sections.ContainsSection("GroupDisplayNames"))
            {
                settings.Sections.AddSection("GroupDisplayNames");
            }

            settings["GroupDisplayNames"][group.Name] = group.Name;

            if (!settings.Sections.ContainsSection("GroupPinnedFlags"))
            {
                settings.Sections.AddSection("GroupPinnedFlags");
            }

            // New groups start unpinned ("N").
            settings["GroupPinnedFlags"][group.Name] = "N";

            readerWriter.WriteFile(filespec, settings);
        }

        /// <summary>
        /// Renames an item's .axs file inside a group folder and re-keys its DisplayNames and Index
        /// entries from oldName to newName in that group's settings.ini. It keeps the old index, or
        /// uses 0 if there was none. The display name is reset to newName rather than carried over.
        /// Throws if the old file does not exist.
        /// </summary>
        public void RenameFavouriteItem(FavouriteGroupModel group, string oldName, string newName)
        {
            var oldFspec = group.Directory + @"\" + oldName + @".axs";
            var newFspec = group.Directory + @"\" + newName + @".axs";

            if (!_filesystem.File.Exists(oldFspec))
            {
                throw new Exception($@"Failed to rename favourite {@oldName} to {@newName}; Favourite file {@oldFspec} does not exist");
            }

            var readerWriter = new SettingsReaderWriter(_filesystem);
            var data = readerWriter.ReadFile(group.Directory + @"\settings.ini");

            // remove the existing entries and add the new ones

            // the display name goes in the DisplayNames section 
            if (data.Sections.ContainsSection("DisplayNames"))
            {
                if (data["DisplayNames"].ContainsKey(oldName))
                {
                    data["DisplayNames"].RemoveKey(oldName);
                }
            }

            // the index goes in the Index section
            var index = 0;
            if (data.Sections.ContainsSection("Index"))
            {
                if (data["Index"].ContainsKey(oldName))
                {
                    // int.Parse throws if the stored index is not an integer.
                    index = int.Parse(data["Index"][oldName]);
                    data["Index"].RemoveKey(oldName);
                }
            }

            data["DisplayNames"][newName] = newName;
            data["Index"][newName] = index.ToString();

            // File.Move throws when newName.axs already exists, and that happens before the
            // settings file is written.
            _filesystem.File.Move(oldFspec, newFspec);

            // write the updated favourites data
            readerWriter.WriteFile(group.Directory + @"\" + _filename, data);
        }

        /// <summary>
        /// Rewrites a group's Index section so entries are numbered 0, 1, 2… in the order of
        /// EntryNames; for example, [b, a] gives b=0 and a=1. The existing keys are first copied
        /// into a separate list, so the section is not changed while it is being enumerated. Names
        /// missing from the list lose their Index entry, and DisplayNames is left untouched.
        /// </summary>
        public void ReorderFavourites(FavouriteGroupModel group, List<string> EntryNames)
        {
            var readerWriter = new SettingsReaderWriter(_filesystem);
            var data = readerWriter.ReadFile(group.Directory + @"\settings.ini");

            // remove the existing entries and add the new ones
            foreach (var key in new List<KeyData>(data["Index"]))
            {
                data["Index"].RemoveKey(key.KeyName);
            }

            var index = 0;
            foreach (var s in EntryNames)
            {
                data["Index"][s] = index.ToString();
                ++index;
            }

            readerWriter.WriteFile(group.Directory + @"\settings.ini", data);
        }

        /// <summary>
        /// Renames either the root group or a subgroup. If the root's Name equals oldName (ordinal
        /// comparison), only that key is rewritten and no folder moves. Otherwise the group folder
        /// under the root is moved, and its GroupDisplayNames, GroupIndex and GroupPinnedFlags
        /// entries are re-keyed to newName, keeping the index and pinned flag. Throws if the root
        /// settings file is missing; returns without changes if the Root section or its Name key is
        /// absent.
        /// </summary>
        public void RenameFavouriteGroup(string oldName, string newName)
        {
            var rootFspec = UserFavouritesRoot + _filename;
            if (!_filesystem.File.Exists(rootFspec))
            {
                throw new Exception($@"Failed to rename group {@oldName} to {@newName}; Root settings file {@rootFspec} does not exist");
            }

            var readerWriter = new SettingsReaderWriter(_filesystem);
            var data = readerWriter.ReadFile(rootFspec);

            if (!data.Sections.ContainsSection("Root") || !data.Sections["Root"].ContainsKey("Name")) 
                return;

            if (string.CompareOrdinal(data["Root"]["Name"], oldName) == 0)
            {
                // renaming the root node
                data["Root"].RemoveKey("Name");
                data["Root"].AddKey("Name", newName);
                readerWriter.WriteFile(rootFspec, data);
                return;
            }

            // Directory.Move throws if a folder named newName already exists, before any settings
            // are changed.
            var oldFspec = UserFavouritesRoot + oldName;
            var newFspec = UserFavouritesRoot + newName;

            // move the entire group
            _filesystem.Directory.Move(oldFspec, newFspec);

            // remove the existing entries and add the new ones

            // the display name goes in the DisplayNames section 
            if (data.Sections.ContainsSection("GroupDisplayNames"))
            {
                if (data["GroupDisplayNames"].ContainsKey(oldName))
                {
                    data["GroupDisplayNames"].RemoveKey(oldName);
                }
            }

            // the index goes in the Index section
            var index = 0;
            if (data.Sections.ContainsSection("GroupIndex"))
            {
                if (data["GroupIndex"].ContainsKey(oldName))
                {
                    index = int.Parse(data.Sections["GroupIndex"][oldName]);
                    data.Sections["GroupIndex"].RemoveKey(oldName);
                }
            }


            // We can't read default values from here, but if we don't have an entry, we set 'N'
            var pinned = 'N';
            if (data.Sections.ContainsSection("GroupPinnedFlags"))
            {
                if (data["GroupPinnedFlags"].ContainsKey(oldName))
                {
                    // char.Parse accepts exactly one character, so a stored flag such as "N" works
                    // and any longer value throws.
                    pinned = char.Parse(data["GroupPinnedFlags"][oldName]);
                    data["GroupPinnedFlags"].RemoveKey(oldName);
                }
            }

            // The old keys were removed above, so each of the three sections gets one fresh entry
            // under the new name.
            data["GroupDisplayNames"].AddKey(newName, newName);
            data["GroupIndex"].AddKey(newName, index.ToString());
            data["GroupPinnedFlags"].AddKey(newName, pinned.ToString());

            // write the updated favourites data
            readerWriter.WriteFile(rootFspec, data);
        }

        /// <summary>
        /// Deletes a favourite's file and removes its entries from the settings.ini in the same
        /// folder. The entry key is the file name without its extension; for example,
        /// …\Work\Report.axs removes Report from DisplayNames and Index. Does nothing if the folder
        /// is gone, and skips a missing item file or settings file without raising an error.
        /// </summary>
        public void DeleteFavouriteItem(string filespec)
        {
            // first delete the actual settings file
            var directory = Path.GetDirectoryName(filespec);

            if (!_filesystem.Directory.Exists(directory))
                return;

            if (_filesystem.File.Exists(filespec))
            {
                _filesystem.File.Delete(filespec);
            }

            // delete the entries in the favourites data file
            var fileSettings = directory + @"\" + _filename;

            // GetDirectoryName returns the folder without a trailing separator, which is why one
            // was added when building the settings path.
            if (_filesystem.File.Exists(fileSettings))
            {
                var name = Path.GetFileNameWithoutExtension(filespec);

                // read the existing favourites data
                var readerWriter = new SettingsReaderWriter(_filesystem);
                var data = readerWriter.ReadFile(fileSettings);

                // remove the existing entries
                if (data.Sections.ContainsSection("DisplayNames"))
                {
                    if (data.Sections["DisplayNames"].ContainsKey(name))
                    {
                        data.Sections["DisplayNames"].RemoveKey(name);
                    }
                }

                if (data.Sections.ContainsSection("Index"))
                {
                    if (data.Sections["Index"].ContainsKey(name))
                    {
                        data.Sections["Index"].RemoveKey(name);
                    }
                }

                // write the updated favourites data
                readerWriter.WriteFile(fileSettings, data);
            }
        }

        public bool FavouritesExist()
        {
            return _filesystem.File.Exists(_rootFspec);
        }

        /// <summary>
        /// Stores the open group position under GroupSettings/OpenGroup in the root settings.ini,
        /// skipping the write when the stored value already equals openGroup. A missing section is
        /// created, and a stored value that does not parse is simply overwritten.
        /// </summary>
        public void SetOpenGroup(int openGroup)
        {
            var readerWriter = new SettingsReaderWriter(_filesystem);
            var data = readerWriter.ReadFile(_rootFspec);

            if (data.Sections.ContainsSection("GroupSettings"))
            {
                if (data["GroupSettings"].ContainsKey("OpenGroup"))
                {
                    if (int.TryParse(data["GroupSettings"]["OpenGroup"], out var oldGroup))
                    {
                        if (oldGroup == openGroup)
                            return;
                    }
                }
            }
            else
            {
                data.Sections.AddSection("GroupSettings");
            }

            data["GroupSettings"]["OpenGroup"] = openGroup.ToString();

            readerWriter.WriteFile(_rootFspec, data);
        }

        /// <summary>
        /// Any failure while reading the item's shortcut file or resolving its icon falls back to
        /// the EnquiryGreen icon instead of propagating.
        /// </summary>
        public FunctionIcon GetFunctionIcon(FavouriteItemModel model)
        {
            try
            {
                return GetFunctionIconForShortcut(_shortcutReaderWriter.Read(model.GetShortcutFilespec()));
            }
            catch
            {
                return FunctionIcon.EnquiryGreen;
            }
        }

        public FunctionIcon GetFunctionIconForShortcut(ShortcutModel shortcutModel)
        {
            // IconResolver picks the icon from the title, security status, program and entry
            // point. Program is passed whole here, unlike the launch path, which drops its first
            // four characters.
            return IconResolver.GetFunctionIcon(shortcutModel.Title,
                                                shortcutModel.SecurityStatus,
                                                shortcutModel.Program,
                                                shortcutModel.EntryPoint);
        }

        /// <summary>
        /// Creates the root folder and a default root settings.ini if either is missing; an
        /// existing file is never overwritten. The default names the root "Favourites", unpinned,
        /// with OpenGroup 0, list view style 0, groups shown and empty item sections. It records
        /// the root group in GroupIndex under the key "favourites" with index 0, which is the key
        /// the view model falls back to when ordering the root group.
        /// </summary>
        public void CreateDefault()
        {
            // favourites directory doesn't exist, create it 
            if (!_filesystem.Directory.Exists(UserFavouritesRoot))
            {
                _filesystem.Directory.CreateDirectory(UserFavouritesRoot);
            }

            // create default favourites data if it doesn't exist
            var filespec = UserFavouritesRoot + _filename;
            if(!_filesystem.File.Exists(filespec))
            {
                var data = new IniData();
                data.Sections.AddSection("Root");
                data["Root"]["Name"] = "Favourites";
                data["Root"]["IsPinned"] = "N";

                data.Sections.AddSection("GroupSettings");
                data["GroupSettings"].AddKey("OpenGroup", "0");

                data.Sections.AddSection("View");
                data["View"].AddKey("ListViewStyle", "0");
                data["View"].AddKey("ShowGroups", "1");

                data.Sections.AddSection("Index");
                data.Sections.AddSection("DisplayNames");

                data.Sections.AddSection("GroupIndex");
                data["GroupIndex"].AddKey("favourites", "0");

                data.Sections.AddSection("GroupDisplayNames");
                data.Sections.AddSection("GroupPinnedFlags");
                var readerWriter = new SettingsReaderWriter(_filesystem);
                readerWriter.WriteFile(filespec, data);
            }
        }

        static string MakeRootDirectoryspec(IFilestoreProvider filestoreProvider, string userid)
        {
            // Plain concatenation, so Filestore must already end with a separator. The result
            // always ends with a backslash.
            return filestoreProvider.Filestore + @"favourites\" + userid + @"\";
        }

        static string MakeSubgroupDirectoryspec(IFilestoreProvider filestoreProvider, string userId, string groupName)
        {
            return filestoreProvider.Filestore + @"favourites\" + userId + @"\" + groupName + @"\";
        }

        /// <summary>
        /// Saves a new shortcut into the group that GroupSettings/OpenGroup in the root settings
        /// names, and returns its path and unique name through the ref parameters. OpenGroup 0
        /// means the root folder; any other value is matched against the GroupIndex values to find
        /// the subgroup folder and its settings.ini. Throws when OpenGroup is missing, does not
        /// parse, or matches no group.
        /// </summary>
        public void AddFavourite(ShortcutModel shortcut, ref string fileSpec, ref string uniqueFilename)
        {
            var readerWriter = new SettingsReaderWriter(_filesystem);
            var filespec = _rootFspec;
            var directoryspec = UserFavouritesRoot;
            var data = readerWriter.ReadFile(filespec);

            if (data.Sections.ContainsSection("GroupSettings") && data["GroupSettings"].ContainsKey("OpenGroup"))
            {
                if (!int.TryParse(data["GroupSettings"]["OpenGroup"], out var openGroup))
                {
                    throw new Exception($@"Failed to create favourite {@shortcut.Title} - cannot determine open group");
                }

                if (openGroup != 0)
                {
                    var found = false;

                    foreach (var key in data["GroupIndex"])
                    {
                        // The first GroupIndex entry whose value equals openGroup wins; for
                        // example, OpenGroup 2 with Work=2 selects the Work folder under the root.
                        if (int.Parse(key.Value) != openGroup) 
                            continue;

                        directoryspec = UserFavouritesRoot + key.KeyName;
                        filespec = directoryspec + @"\settings.ini";
                        data = readerWriter.ReadFile(filespec);
                        found = true;
                        break;
                    }

                    if (!found)
                    {
                        throw new Exception($@"Failed to create favourite {@shortcut.Title} - cannot find open group");
                    }
                }
            }
            else
            {
                throw new Exception($@"Failed to create favourite {@shortcut.Title} - No open group section");
            }

            // The ref outputs are set here, before the writes below, so the caller receives them
            // whatever happens inside the try block.
            uniqueFilename = GetUniqueName(shortcut, directoryspec);
            fileSpec = directoryspec + @"\" + uniqueFilename + @".axs";
            try
            {
                // save the item in the favourites data
                if (!data.Sections.ContainsSection("Index"))
                {
                    data.Sections.AddSection("Index");
                }
                if (!data.Sections.ContainsSection("DisplayNames"))
                {
                    data.Sections.AddSection("DisplayNames");
                }

                // The next index is one past the highest existing value; for example, 0, 1 and 3
                // give 4, and an empty Index gives 0. The display name starts out equal to the
                // unique file name.
                var index = 0;
                foreach (var key in data["Index"])
                {
                    var value = int.Parse(key.Value);
                    if (value >= index)
                    {
                        index = value + 1;
                    }
                }

                data["Index"][uniqueFilename] = index.ToString();
                data["DisplayNames"][uniqueFilename] = uniqueFilename;
                // The settings entry is written before the shortcut file is created.
                readerWriter.WriteFile(filespec, data);

                // save the shortcut model data
                _shortcutReaderWriter.Create(fileSpec, shortcut);
            }
            catch (Exception)
            {
                // ignore
            }
        }

        /// <summary>
        /// Returns the title if no .axs file of that name exists in the folder; otherwise it
        /// returns the first free "Title (n)" for n = 1, 2, … For example, with Report.axs and
        /// Report (1).axs present it returns Report (2). A null or blank title throws
        /// ArgumentNullException.
        /// </summary>
        private string GetUniqueName(ShortcutModel shortcutModel, string destinationFolder)
        {
            if (string.IsNullOrWhiteSpace(shortcutModel.Title))
            {
                throw new ArgumentNullException(@"Title");
            }

            var name = shortcutModel.Title;
            var fileSpec = name + ".axs";

            var suffix = 1;
            while (_filesystem.File.Exists(destinationFolder + @"\" + fileSpec))
            {
                name = shortcutModel.Title + string.Format(" ({0})", suffix);
                fileSpec = name + ".axs";
                ++suffix;
            }

            return name;
        }
    }
}
