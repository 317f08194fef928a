/*
 * Hosts the Telerik grid SearchGridView that shows search results, and adds two opt-in behaviours
 * driven by its data context. With IsDragEnabled, drag starts are handed to an IDragAware data
 * context together with the DragDropTemplate resource. With IsPersistenceEnabled, every sort,
 * width change, reorder, grouping and filter saves the grid layout, and a Guid change reloads it,
 * through IGridViewPersistenceAware keyed by the IGuidAware Guid. The control implements
 * INotifyPropertyChanged itself so its flags can be bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Lorlemex.Infrastructure.Persistence;
using Lorlemex.Infrastructure.Persistence.GridViewPersistence;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Lorlemex.Modules.Scheduler.Searches.Views
{
    /// <summary>
    ///     Interaction logic for SearchView.xaml
    /// </summary>
    public partial class SearchView : UserControl, INotifyPropertyChanged
    {

        private bool _isDragEnabled;
        private bool _isPersistenceEnabled;

        public bool IsDragEnabled
        {
            get => _isDragEnabled;
            set
            {
                // The handler is added only on a false-to-true change and removed only on
                // true-to-false, so setting the same value twice neither stacks nor drops it.
                if (value && !_isDragEnabled)
                {
                    Telerik.Windows.DragDrop.DragDropManager.AddDragInitializeHandler(this, OnDragInitialize);
                }
                else if (!value && _isDragEnabled)
                {
                    Telerik.Windows.DragDrop.DragDropManager.RemoveDragInitializeHandler(this, OnDragInitialize);
                }

                // SetProperty runs after the handler change, so listeners see the new flag only
                // once the hook is already in place.
                SetProperty(ref _isDragEnabled, value);
            }
        }
        
        public bool IsPersistenceEnabled
        {
            get => _isPersistenceEnabled;
            set
            {
                // Subscriptions follow the same transition rule as IsDragEnabled. The GuidChanged
                // hook goes to whichever data context is present when the flag flips, so a data
                // context assigned afterwards is not hooked. On disabling, the data context
                // present at that moment is the one unhooked.
                if (value && !_isPersistenceEnabled)
                {
                    SearchGridView.ColumnReordered += SearchGridView_ColumnReordered;
                    SearchGridView.ColumnWidthChanged += SearchGridView_ColumnWidthChanged;
                    SearchGridView.Sorted += SearchGridView_Sorted;
                    SearchGridView.Grouped += SearchGridView_Grouped;
                    SearchGridView.Filtered += SearchGridView_Filtered;
                    
                    if (DataContext is IGuidAware guidAware)
                    {
                        // Enabling does not load a layout by itself; loading waits for the next
                        // Guid change.
                        guidAware.GuidChanged += GuidAware_GuidChanged;
                    }
                }
                else if (!value && _isPersistenceEnabled)
                {
                    SearchGridView.ColumnReordered -= SearchGridView_ColumnReordered;
                    SearchGridView.ColumnWidthChanged -= SearchGridView_ColumnWidthChanged;
                    SearchGridView.Sorted -= SearchGridView_Sorted;
                    SearchGridView.Grouped -= SearchGridView_Grouped;
                    SearchGridView.Filtered -= SearchGridView_Filtered;
                    
                    if (DataContext is IGuidAware guidAware)
                    {
                        guidAware.GuidChanged -= GuidAware_GuidChanged;
                    }
                }

                SetProperty(ref _isPersistenceEnabled, value);
            }
        }
        
        /// <summary>
        /// Columns declared on the view land here first and are copied into the grid; the same
        /// collection is passed to Load, Save and SaveDefault.
        /// </summary>
        public Telerik.Windows.Controls.GridViewColumnCollection Columns { get; } = new Telerik.Windows.Controls.GridViewColumnCollection();
        
        public SearchView()
        {
            InitializeComponent();
            // The columns a search view declares are the grid's columns.
            Columns.CollectionChanged += (sender, args) =>
            {
                // Only additions are forwarded; removals, moves and resets of Columns are not
                // mirrored into the grid.
                if (args.NewItems == null) return;
                foreach (Telerik.Windows.Controls.GridViewColumn column in args.NewItems) SearchGridView.Columns.Add(column);
            };
        }
        
        /// <summary>
        /// Reloads the layout stored for the new Guid whenever the data context reports one.
        /// </summary>
        private void GuidAware_GuidChanged(object sender, Guid e)
        {
            Load();
        }

        /// <summary>
        /// Each layout event below triggers a full save through Save.
        /// </summary>
        private void SearchGridView_Sorted(object b, GridViewSortedEventArgs __)
        {
            Save();
        }
        private void SearchGridView_ColumnWidthChanged(object b, ColumnWidthChangedEventArgs __)
        {
            Save();
        }

        private void SearchGridView_ColumnReordered(object b, GridViewColumnEventArgs __)
        {
            Save();
        }

        private void SearchGridView_Grouped(object b, GridViewGroupedEventArgs __)
        {
            Save();
        }

        private void SearchGridView_Filtered(object b, GridViewFilteredEventArgs __)
        {
            Save();
        }
        
        private void Load()
        {
            // Load and Save do nothing until the data context has a non-empty Guid and also
            // implements IGridViewPersistenceAware.
            if (!(DataContext is IGuidAware guidAware) || guidAware.Guid == Guid.Empty)
            {
                return;
            }

            if (!(DataContext is IGridViewPersistenceAware persistenceAware))
            {
                return;
            }

            persistenceAware.Load(guidAware.Guid, SearchGridView, Columns);
        }

        private void Save()
        {
            if (!(DataContext is IGuidAware guidAware) || guidAware.Guid == Guid.Empty)
            {
                return;
            }

            if (!(DataContext is IGridViewPersistenceAware persistenceAware))
            {
                return;
            }

            persistenceAware.Save(guidAware.Guid, SearchGridView, Columns);
        }

        private void OnDragInitialize(object sender, Telerik.Windows.DragDrop.DragInitializeEventArgs e)
        {
            if (!(DataContext is IDragAware dragAware))
            {
                return;
            }

            // The template must sit in this control's Resources under the key DragDropTemplate and
            // be a DataTemplate; otherwise the drag gets no handling here.
            if (!Resources.Contains("DragDropTemplate"))
            {
                return;
            }

            if (!(Resources["DragDropTemplate"] is DataTemplate dataTemplate))
            {
                return;
            }

            dragAware?.DragInitialize(sender, e, dataTemplate);
        }

        /// <summary>
        /// Sets the property value and determines if the notification event should be invoked.
        /// </summary>
        /// <remarks>Use this overload when implicitly naming the property.</remarks>
        /// <typeparam name="T">Type of the property.</typeparam>
        /// <param name="storage">Reference to a property with both getter and setter.</param>
        /// <param name="value">Desired value for the property.</param>
        /// <param name="propertyName">Name of the property used to notify listeners. This
        /// value is optional and can be provided automatically when invoked from compilers that
        /// support <see cref="CallerMemberNameAttribute"/>.</param>
        /// <returns><c>True</c> if the value was changed, <c>false</c> if the existing value matched the
        /// desired value.</returns>
        protected virtual bool SetProperty<T>(ref T storage, T value,
            [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;

            RaisePropertyChanged(propertyName);

            return true;
        }

        /// <summary>
        /// No event is raised while nothing is subscribed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Saves the current layout as the default; unlike Save it needs no Guid, only an
        /// IGridViewPersistenceAware data context.
        /// </summary>
        private void SaveAsDefault_Click(object sender, RadRoutedEventArgs e)
        {
            if (!(DataContext is IGridViewPersistenceAware persistenceAware))
            {
                return;
            }

            persistenceAware.SaveDefault(SearchGridView, Columns);
        }
    }
}
