using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Abstractions;
using System.Reflection;
using System.Threading;
using System.Windows;
using Lorlemex.Infrastructure.Helpers;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Modules.Scheduler.Dock.Events;
using Prism.Events;
using Prism.Mvvm;
using Serilog;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;
using Lorlemex.Modules.Scheduler.Dock.Views;

namespace Lorlemex.Modules.Scheduler.Dock.ViewModels;

/// <summary>
/// Owns the per-user layout file: loads it at start, saves it when the main window closes, and adds
/// panes on request.
/// </summary>
public class MainRadDockViewModel : BindableBase
{
    private readonly IPaneFactory _paneFactory;
    private readonly IFilestoreProvider _filestoreProvider;
    private readonly IFileCopyAsBackupHelper _fileCopyAsBackupHelper;
    private readonly ILogger _logger;
    private readonly string _username;

    public MainRadDockView View { get; set; }

    public MainRadDockViewModel(IEventAggregator eventAggregator, IPaneFactory paneFactory, IFilestoreProvider filestoreProvider, IFileCopyAsBackupHelper fileCopyAsBackupHelper, UserContext userContext, ILogger logger)
    {
        SubscribeToEvents(eventAggregator);
        _paneFactory = paneFactory;
        _filestoreProvider = filestoreProvider;
        _fileCopyAsBackupHelper = fileCopyAsBackupHelper;
        _logger = logger;
        _username = userContext.Username;

        // With no main window at construction time, the layout is never saved automatically on
        // close.
        if (Application.Current.MainWindow != null)
        {
            Application.Current.MainWindow.Closing += MainWindow_Closing;
        }
    }

    private void MainWindow_Closing(object sender, CancelEventArgs e)
    {
        SaveLayout();
    }

    private void SubscribeToEvents(IEventAggregator eventAggregator)
    {
        eventAggregator.GetEvent<AddPaneEvent>().Subscribe(AddPane);
        eventAggregator.GetEvent<LoadLayoutEvent>().Subscribe(LoadLayout);
        eventAggregator.GetEvent<ResetLayoutEvent>().Subscribe(ResetLayout);
    }

    private void ResetLayout()
    {
        // Panes are copied to a list first, since removing them while enumerating View.Panes would
        // modify the collection being iterated.
        List<RadPane> removalList = new List<RadPane>();
        foreach (RadPane pane in View.Panes)
        {
            removalList.Add(pane);
        }

        removalList.ForEach(p => p.RemoveFromParent());

        string xmlFilespec = GetLayoutXmlFilespec();

        if (File.Exists(xmlFilespec))
        {
            File.Delete(xmlFilespec);
        }

        // Defaults are saved straight away so the next start loads them, not an empty file.
        LoadDefaultLayout();
        SaveLayout();
    }

    private string GetLayoutXmlFilespec() => _filestoreProvider.Filestore + @"scheduler\Users\" + _username + @"\layout.xml";

    private void SaveLayout()
    {
        // This method is called when the MainWindow.Closing event fires. Check to see if the directory where the layout file lives exists and create it if it does not.
        string? path = Path.GetDirectoryName(GetLayoutXmlFilespec());

        if (path != null && !Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        // Up to five tries, 500 ms apart, in case the file is briefly locked; this blocks the UI
        // thread for up to about 2.5 s.
        int attempts = 1;
        while (true)
        {
            try
            {
                if (attempts > 5)
                {
                    _logger.Error($@"Failed to save layout, abandoning after 5 attempts");
                    break;
                }

                // FileMode.Create truncates any existing layout before the dock writes into it.
                using (var stream = File.Open(GetLayoutXmlFilespec(), FileMode.Create))
                {
                    View.OuterDock.SaveLayout(stream);
                }
                
                _logger.Debug($@"Saved layout to " + GetLayoutXmlFilespec());
            }
            catch (Exception ex)
            {
                _logger.Error($@"Failed to save layout due to error " + ex.Message + " waiting ½s before trying again");
                attempts++;
                Thread.Sleep(500);
                continue;
            }
            break;
        }
    }

    public void LoadLayout()
    {
        string xmlFilespec = GetLayoutXmlFilespec();
        if (File.Exists(xmlFilespec) == false)
        {
            LoadDefaultLayout();

            return;
        }

        var broken = false;

        using (var stream = File.OpenRead(xmlFilespec))
        {
            // A file of 3 bytes or less is treated as corrupt; it is deleted only after the stream
            // is closed, since Windows won't delete an open file.
            if (stream.Length <= 3)
            {
                broken = true;
                // Seems sometime setting file will have only 2 bytes, that seems to be only on test and live systems after build installation.
                LoadDefaultLayout();
            }
            else
            {
                View.OuterDock.LoadLayout(stream);
            }
        }

        if (broken)
        {
            // Set file not useful, just create default layout
            File.Delete(xmlFilespec);
        }
    }

    private void LoadDefaultLayout()
    {
        AddPane(new AddPaneEvent { PaneIdentifier = PaneIdentifier.Favourites });
        AddPane(new AddPaneEvent { PaneIdentifier = PaneIdentifier.MenuTree });
    }

    private void AddPane(AddPaneEvent e)
    {
        // Define a function to choose the correct pane to drop into. We can only really decide this using the data in the event, being the PaneIdentifier value.
        RadPaneGroup GetGroupForPane(AddPaneEvent paneEvent)
        {
            switch (paneEvent.PaneIdentifier)
            {
                case PaneIdentifier.Favourites:
                    return View.NavigationPaneGroup;
                default:
                    return View.DocumentPaneGroup;
            }
        }

        // Define a function to fetch the pane for the identifier provided.
        RadPane FindPane(System.Windows.Controls.ItemCollection items, PaneIdentifier identifier)
        {
            foreach (var item in items)
            {
                var pane = item as RadPane;
                if (pane == null) continue;
                if (pane.Tag == null) continue;
                var tag = pane.Tag as PaneTag;
                if (tag != null && tag.PaneIdentifier == identifier)
                {
                    return pane;
                }
                
                // Occurs when the old RadPaneTag has been saved along with the current layout
                if (pane.Tag is PaneIdentifier itemIdentifier)
                {
                    if (itemIdentifier == identifier)
                    {
                        return pane;
                    }
                }
            }

            return null;
        }

        // Grab the appropriate group.
        var group = GetGroupForPane(e);

        // Determine if we need to add a new pane, or bring an existing pane to the foreground.
        var pane = FindPane(group.Items, e.PaneIdentifier);

        // Distinct panes are only selected if one is already present; any other kind always gets a
        // new pane with its own Guid.
        if (e.PaneIdentifier.IsDistinct() && pane != null)
        {
            pane.IsSelected = true;
        }
        else
        {
            // Need to create a new pane. We need a unique Guid for the pane, so generate one.
            var paneGuid = Guid.NewGuid();
            var newPane = _paneFactory.MakePane(new PaneTag { PaneGuid = paneGuid, PaneIdentifier = e.PaneIdentifier });

            // Add the newly created pane to the appropriate group.
            if (newPane != null) group.Items.Add(newPane);
        }
    }

    public void RadDocking_ElementLoaded(object sender, LayoutSerializationEventArgs e)
    {
        if (e.AffectedElement is not RadPane pane)
        {
            return;
        }

        // The serialization tag is either "Identifier" or "Identifier|Guid"; the older form with
        // no Guid gets a fresh one.
        string paneTag = RadDocking.GetSerializationTag(pane);

        try
        {
            var outTag = new PaneTag();

            if (!paneTag.Contains("|"))
            {
                // A tag with no parsable identifier or Guid leaves the pane exactly as it was
                // loaded.
                if (!Enum.TryParse(paneTag, out PaneIdentifier paneIdentifier))
                {
                    return;
                }

                outTag.PaneIdentifier = paneIdentifier;
                outTag.PaneGuid = Guid.NewGuid();
            }
            else
            {
                string paneIdentifierString = paneTag.Substring(0, paneTag.IndexOf('|'));
                string paneGuidString = paneTag.Substring(paneTag.IndexOf('|') + 1);

                if (!Enum.TryParse(paneIdentifierString, out PaneIdentifier paneIdentifier))
                {
                    return;
                }

                if (!Guid.TryParse(paneGuidString, out Guid paneGuid))
                {
                    return;
                }

                outTag.PaneIdentifier = paneIdentifier;
                outTag.PaneGuid = paneGuid;
            }

            // The factory fills in the existing pane by reference rather than creating a new one.
            _paneFactory.MakePane(outTag, ref pane);
        }
        catch (Exception ex)
        {
            _logger.Error(ex.Message);
        }
    }
}
