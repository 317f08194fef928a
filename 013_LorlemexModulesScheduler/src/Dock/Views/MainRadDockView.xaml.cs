using System;
using Lorlemex.Modules.Scheduler.Dock.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows.Providers;
using System.IO.Abstractions;

namespace Lorlemex.Modules.Scheduler.Dock.Views;

public partial class MainRadDockView : RadDocking
{
    /// <summary>
    /// Deletes each closed pane's folder and hands loaded panes to the view model for rebuilding.
    /// </summary>
    private readonly IFileSystem _fileSystem;
    private readonly UserContext _userContext;
    private readonly IFilestoreProvider _fileStoreProvider;

    public MainRadDockViewModel ViewModel
    {
        get => (MainRadDockViewModel)DataContext;
        set => DataContext = value;
    }

    public MainRadDockView(MainRadDockViewModel viewModel, IFileSystem fileSystem, UserContext userContext, IFilestoreProvider fileStoreProvider)
    {
        _fileSystem = fileSystem;
        _userContext = userContext;
        _fileStoreProvider = fileStoreProvider;

        InitializeComponent();

        // The view model needs View set before LoadLayout, which adds panes to this control's
        // groups.
        ViewModel = viewModel;
        ViewModel.View = this;
        ViewModel.LoadLayout();
        this.Close += OnClose;
    }

    private void OnClose(object sender, StateChangeEventArgs e)
    {
        foreach (RadPane pane in e.Panes)
        {
            // Only panes carrying a PaneTag with a real Guid own a folder on disk.
            if (pane.Tag is PaneTag tag && tag.PaneGuid != Guid.Empty)
            {
                string temporaryPath = GetDestinationPaneDirectory(tag.PaneGuid);
                
                try
                {
                    if (_fileSystem.Directory.Exists(temporaryPath))
                    {
                        _fileSystem.Directory.Delete(temporaryPath, recursive: true);
                    }
                }
                catch (Exception ex) {}
            }
        }
        // This method is called when any pane is closed, check each for the presence of a PaneTag object in the Tag property. If present and the guid is not Empty, then delete the folder that represents the pane from the temporary pane folder.
    }

    /// <summary>
    /// Each pane's folder is filestore\scheduler\Users\&lt;user&gt;\panes\&lt;guid&gt;\.
    /// </summary>
    private string GetDestinationPaneDirectory(Guid paneGuid) => @$"{_fileStoreProvider.Filestore}scheduler\Users\{_userContext.Username}\panes\{paneGuid}\";

    private void RadDocking_ElementLoaded(object sender, LayoutSerializationEventArgs e)
    {
        ViewModel.RadDocking_ElementLoaded(sender, e);
    }

    private void OuterDock_OnCustomElementLoading(object sender, LayoutSerializationCustomLoadingEventArgs e)
    {
    }
}
