/*
 * Builds a FavouritesRootData from a user's favourites folder. The root settings.ini supplies the
 * open group, root name, pin flag, view options and per-group order, display names and pin flags,
 * and the .axs files at the root become root items. Each subfolder becomes a group, whose own
 * settings.ini gives item display names and order before its .axs files are listed. A missing ini
 * gives defaults, but malformed numbers or characters in one throw.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using IniParser.Model;

namespace Lorlemex.Modules.Scheduler.Favourites.Data;

public class FavouritesReader
{
    private readonly IFileSystem _filesystem;

    public FavouritesReader(IFileSystem filesystem)
    {
        _filesystem = filesystem;
    }

    public FavouritesRootData ReadFavouritesData(string userFavouritesRoot)
    {
        // Returns null, not an empty root, when the folder is absent.
        if (!_filesystem.Directory.Exists(userFavouritesRoot))
        {
            return null;
        }

        SettingsReaderWriter settingsReaderWriter = new SettingsReaderWriter(_filesystem);
        // When the root settings.ini is missing, an empty IniData is used, so every setting below
        // takes its default.
        IniData data = settingsReaderWriter.ReadFile(userFavouritesRoot + @"settings.ini") ?? new IniData();

        FavouritesRootData rootData = new FavouritesRootData();

        if (data.Sections.ContainsSection("GroupSettings"))
        {
            // OpenGroup stays 0 when the key is missing or is not an integer, for example "abc"
            // gives 0; without the section the property keeps its default of 0.
            int openGroup = 0;
            if (data["GroupSettings"].ContainsKey("OpenGroup"))
            {
                if (!int.TryParse(data["GroupSettings"]["OpenGroup"], out openGroup))
                {
                    openGroup = 0;
                }
            }

            rootData.OpenGroup = openGroup;
        }

        // ReadGroupData must run before LoadGroupItems, because items take their names from the
        // DisplayNames filled here.
        ReadRootGroupData(data, rootData);
        ReadGroupData(data, rootData);
        LoadGroupItems(userFavouritesRoot, rootData);
            
        // Each direct subfolder is treated as a group, whether or not it has its own settings.ini.
        string[] groups = _filesystem.Directory.GetDirectories(userFavouritesRoot);
            
        foreach (string groupDirectory in groups)
        {
            FavouritesGroupData groupData = new FavouritesGroupData();

            string groupName = Path.GetFileName(groupDirectory);
            // Uses the root's GroupDisplayNames entry keyed by folder name, or else the folder
            // name itself; for example, folder "Work" with no entry shows as "Work".
            groupData.Name = rootData.GroupDisplayNames.GetValueOrDefault(groupName) ?? groupName;

            if (rootData.GroupPinnedFlags.ContainsKey(groupName))
            {
                // Only 'Y' pins the group: 'y' or any other character leaves it unpinned, and with
                // no key it stays false.
                groupData.IsPinned = rootData.GroupPinnedFlags[groupName] == 'Y';
            }

            string groupFilespec = groupDirectory + @"\settings.ini";

            // A group folder with no settings.ini is still added, but with no items, even if it
            // holds .axs files.
            if (_filesystem.File.Exists(groupFilespec))
            {
                IniData gData = settingsReaderWriter.ReadFile(groupFilespec);

                if (gData is null)
                {
                    // A null read leaves this group out of Groups entirely.
                    continue;
                }

                ReadGroupData(gData, groupData);
                LoadGroupItems(groupDirectory, groupData);
            }

            rootData.Groups.Add(groupData);
        }

        return rootData;
    }

    /// <summary>
    /// Fills DisplayNames and Index from the sections of the same names; a non-numeric Index value
    /// makes int.Parse throw.
    /// </summary>
    private void ReadGroupData(IniData data, IFavouritesGroupData group)
    {
        if (data.Sections.ContainsSection("DisplayNames"))
        {
            foreach (KeyData keyData in data["DisplayNames"])
            {
                group.DisplayNames.Add(keyData.KeyName, keyData.Value);
            }
        }

        if (data.Sections.ContainsSection("Index"))
        {
            foreach (KeyData keyData in data["Index"])
            {
                group.Index.Add(keyData.KeyName, int.Parse(keyData.Value));
            }
        }
    }

    private void ReadRootGroupData(IniData data, IFavouritesRootGroupData group)
    {
        // Each ?. covers a missing section, so the defaults are name Favourites, pinned, list
        // style 0 and groups shown. char.Parse needs exactly one character, so IsPinned=Yes
        // throws.
        group.Name = data["Root"]?["Name"] ?? @"Favourites";
        group.IsPinned = (char.Parse(data["Root"]?["IsPinned"] ?? @"Y") == 'Y');
        group.ListViewStyle = int.Parse(data["View"]?["ListViewStyle"] ?? @"0");
        // Only the value 1 turns groups on; for example, 2 gives false.
        group.ShowGroups = (int.Parse(data["View"]?["ShowGroups"] ?? @"1") == 1);
            
        if (data.Sections.ContainsSection("GroupIndex"))
        {
            foreach (KeyData keyData in data["GroupIndex"])
            {
                group.GroupIndex.Add(keyData.KeyName, int.Parse(keyData.Value));
            }
        }

        if (data.Sections.ContainsSection("GroupDisplayNames"))
        {
            foreach (KeyData keyData in data["GroupDisplayNames"])
            {
                group.GroupDisplayNames.Add(keyData.KeyName, keyData.Value);
            }
        }

        if (data.Sections.ContainsSection("GroupPinnedFlags"))
        {
            foreach (KeyData keyData in data["GroupPinnedFlags"])
            {
                group.GroupPinnedFlags.Add(keyData.KeyName, char.Parse(keyData.Value));
            }
        }
    }

    /// <summary>
    /// Adds one item for each .axs file directly in the folder, without searching subfolders. Each
    /// item is named from DisplayNames by its file name without extension, or else by that bare
    /// name; for example, Report.axs with no entry becomes Report.
    /// </summary>
    private void LoadGroupItems(string directory, IFavouritesGroupData group)
    {
        string[] files = _filesystem.Directory.GetFiles(directory, @"*.axs");
            
        foreach (string file in files)
        {
            string shortcutName = Path.GetFileNameWithoutExtension(file);

            FavouritesItemData fData = new FavouritesItemData { Filespec = file };

            if (group.DisplayNames.ContainsKey(shortcutName))
            {
                fData.Name = group.DisplayNames[shortcutName];
            }
            else
            {
                fData.Name = shortcutName;
            }

            group.Items.Add(fData);
        }
    }
}
