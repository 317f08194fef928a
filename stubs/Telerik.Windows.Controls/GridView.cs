// Stand-in for Telerik UI for WPF RadGridView and RadTreeListView (Telerik.Windows.Controls.GridView):
// a ListView in grid mode whose columns come from a GridViewColumnCollection (header, DataMemberBinding,
// width, visibility, display order, sorting). Header clicks sort; dragging headers reorders and resizing
// reports width changes, each raising the matching event. RadTreeListView shows child items of expanded rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Controls.GridView;
using WpfGridView = System.Windows.Controls.GridView;
using WpfGridViewColumn = System.Windows.Controls.GridViewColumn;
using WpfGridViewColumnHeader = System.Windows.Controls.GridViewColumnHeader;

namespace Telerik.Windows.Controls
{
    public enum SortingState
    {
        None,
        Ascending,
        Descending
    }

    public class GridViewColumn : FrameworkContentElement
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(nameof(Header), typeof(object), typeof(GridViewColumn), new PropertyMetadata(null, OnLayoutChanged));

        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register(nameof(Width), typeof(GridViewLength), typeof(GridViewColumn), new PropertyMetadata(GridViewLength.Auto, OnLayoutChanged));

        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register(nameof(IsVisible), typeof(bool), typeof(GridViewColumn), new PropertyMetadata(true, OnLayoutChanged));

        public static readonly DependencyProperty DisplayIndexProperty =
            DependencyProperty.Register(nameof(DisplayIndex), typeof(int), typeof(GridViewColumn), new PropertyMetadata(-1, OnLayoutChanged));

        public static readonly DependencyProperty SortingStateProperty =
            DependencyProperty.Register(nameof(SortingState), typeof(SortingState), typeof(GridViewColumn), new PropertyMetadata(SortingState.None, OnLayoutChanged));

        public static readonly DependencyProperty CellTemplateProperty =
            DependencyProperty.Register(nameof(CellTemplate), typeof(DataTemplate), typeof(GridViewColumn), new PropertyMetadata(null, OnLayoutChanged));

        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public GridViewLength Width
        {
            get => (GridViewLength)GetValue(WidthProperty);
            set => SetValue(WidthProperty, value);
        }

        public double ActualWidth { get; internal set; }

        public bool IsVisible
        {
            get => (bool)GetValue(IsVisibleProperty);
            set => SetValue(IsVisibleProperty, value);
        }

        public int DisplayIndex
        {
            get => (int)GetValue(DisplayIndexProperty);
            set => SetValue(DisplayIndexProperty, value);
        }

        public SortingState SortingState
        {
            get => (SortingState)GetValue(SortingStateProperty);
            set => SetValue(SortingStateProperty, value);
        }

        public DataTemplate CellTemplate
        {
            get => (DataTemplate)GetValue(CellTemplateProperty);
            set => SetValue(CellTemplateProperty, value);
        }

        public string UniqueName { get; set; }

        internal event EventHandler LayoutChanged;

        internal virtual string SortMemberPath => UniqueName;

        private static void OnLayoutChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((GridViewColumn)d).LayoutChanged?.Invoke(d, EventArgs.Empty);
    }

    public abstract class GridViewBoundColumnBase : GridViewColumn
    {
        private BindingBase _dataMemberBinding;

        public BindingBase DataMemberBinding
        {
            get => _dataMemberBinding;
            set
            {
                _dataMemberBinding = value;
                if (string.IsNullOrEmpty(UniqueName) && value is Binding binding) UniqueName = binding.Path?.Path;
            }
        }

        internal override string SortMemberPath => (DataMemberBinding as Binding)?.Path?.Path ?? UniqueName;
    }

    public class GridViewDataColumn : GridViewBoundColumnBase
    {
    }

    /// <summary>A column width: Auto or a number of pixels.</summary>
    [TypeConverter(typeof(GridViewLengthConverter))]
    public struct GridViewLength : IEquatable<GridViewLength>
    {
        public GridViewLength(double value)
        {
            Value = value;
            IsAuto = double.IsNaN(value);
        }

        public static GridViewLength Auto => new GridViewLength(double.NaN);

        public double Value { get; }

        public bool IsAuto { get; }

        public static implicit operator GridViewLength(double value) => new GridViewLength(value);

        public bool Equals(GridViewLength other) => IsAuto == other.IsAuto && (IsAuto || Value.Equals(other.Value));

        public override bool Equals(object obj) => obj is GridViewLength other && Equals(other);

        public override int GetHashCode() => IsAuto ? 0 : Value.GetHashCode();

        public override string ToString() => IsAuto ? "Auto" : Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public class GridViewLengthConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || sourceType == typeof(double) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            switch (value)
            {
                case double d:
                    return new GridViewLength(d);
                // Star widths are not supported: "*" becomes Auto, and "2*" becomes a fixed width
                // of 2 pixels. In Telerik, star columns share the space that is left over.
                case string s when s.Trim().Equals("Auto", StringComparison.OrdinalIgnoreCase) || s.Trim() == "*":
                    return GridViewLength.Auto;
                case string s:
                    return new GridViewLength(double.Parse(s.TrimEnd('*'), System.Globalization.CultureInfo.InvariantCulture));
                default:
                    return base.ConvertFrom(context, culture, value);
            }
        }
    }

    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
    }

    public class GridViewSortedEventArgs : RadRoutedEventArgs
    {
        public GridViewSortedEventArgs(GridViewColumn column)
        {
            Column = column;
        }

        public GridViewColumn Column { get; }
    }

    public class GridViewGroupedEventArgs : RadRoutedEventArgs
    {
    }

    public class GridViewFilteredEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Built on a ListView in grid mode, so there is no in-cell editing, no grouping panel and no
    /// filtering. Grouped and Filtered are never raised in this stub.
    /// </summary>
    public class RadGridView : ListView
    {
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(RadGridView), new PropertyMetadata(false, OnIsBusyChanged));

        public static readonly DependencyProperty AutoGenerateColumnsProperty =
            DependencyProperty.Register(nameof(AutoGenerateColumns), typeof(bool), typeof(RadGridView), new PropertyMetadata(true));

        /// <summary>
        /// Only stored; rows cannot be edited here whatever its value.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(RadGridView), new PropertyMetadata(false));

        public static readonly DependencyProperty RowStyleProperty =
            DependencyProperty.Register(nameof(RowStyle), typeof(Style), typeof(RadGridView), new PropertyMetadata(null, (d, e) => ((RadGridView)d).ItemContainerStyle = (Style)e.NewValue));

        private readonly WpfGridView _view = new WpfGridView { AllowsColumnReorder = true };
        private readonly Dictionary<WpfGridViewColumn, GridViewColumn> _map = new Dictionary<WpfGridViewColumn, GridViewColumn>();
        private bool _rebuilding;

        public RadGridView()
        {
            Columns = new GridViewColumnCollection();
            Columns.CollectionChanged += OnColumnsChanged;
            View = _view;
            _view.Columns.CollectionChanged += OnViewColumnsChanged;
            AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(OnHeaderClicked));
            SelectionMode = SelectionMode.Single;
        }

        public event EventHandler<RowLoadedEventArgs> RowLoaded;

        public event EventHandler<GridViewColumnEventArgs> ColumnReordered;

        public event EventHandler<ColumnWidthChangedEventArgs> ColumnWidthChanged;

        public event EventHandler<GridViewSortedEventArgs> Sorted;

        public event EventHandler<GridViewGroupedEventArgs> Grouped;

        public event EventHandler<GridViewFilteredEventArgs> Filtered;

        public GridViewColumnCollection Columns { get; }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public bool AutoGenerateColumns
        {
            get => (bool)GetValue(AutoGenerateColumnsProperty);
            set => SetValue(AutoGenerateColumnsProperty, value);
        }

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        public Style RowStyle
        {
            get => (Style)GetValue(RowStyleProperty);
            set => SetValue(RowStyleProperty, value);
        }

        /// <summary>
        /// Busy only switches the grid to the wait cursor. Telerik shows a busy indicator over the
        /// grid.
        /// </summary>
        private static void OnIsBusyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var grid = (RadGridView)d;
            grid.Cursor = (bool)e.NewValue ? Cursors.Wait : null;
        }

        protected override DependencyObject GetContainerForItemOverride() => new GridViewRow();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is GridViewRow;

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is GridViewRow row)
            {
                row.Item = item;
                row.GridViewDataControl = this;
                PrepareRow(row, item);
                RowLoaded?.Invoke(this, new RowLoadedEventArgs(row, this));
            }
        }

        internal virtual void PrepareRow(GridViewRow row, object item)
        {
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            ApplySort();
            if (AutoGenerateColumns && Columns.Count == 0 && newValue != null)
            {
                var first = newValue.Cast<object>().FirstOrDefault();
                if (first != null)
                {
                    foreach (var property in first.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
                    {
                        Columns.Add(new GridViewDataColumn { Header = property.Name, DataMemberBinding = new Binding(property.Name), UniqueName = property.Name });
                    }
                }
            }
        }

        private void OnColumnsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null) foreach (GridViewColumn column in e.OldItems) column.LayoutChanged -= OnColumnLayoutChanged;
            if (e.NewItems != null)
            {
                foreach (GridViewColumn column in e.NewItems)
                {
                    column.LayoutChanged += OnColumnLayoutChanged;
                    if (column.Parent == null) AddLogicalChild(column);
                }
            }

            RebuildView();
        }

        private void OnColumnLayoutChanged(object sender, EventArgs e) => RebuildView();

        /// <summary>Shows the visible columns in display order.</summary>
        private void RebuildView()
        {
            if (_rebuilding) return;
            _rebuilding = true;
            try
            {
                foreach (var old in _map.Keys) ((INotifyPropertyChanged)old).PropertyChanged -= OnViewColumnPropertyChanged;
                _map.Clear();
                _view.Columns.Clear();

                var ordered = Columns.Select((c, i) => (Column: c, Order: c.DisplayIndex >= 0 ? c.DisplayIndex : i))
                    .OrderBy(t => t.Order).Select(t => t.Column).Where(c => c.IsVisible);
                foreach (var column in ordered)
                {
                    var header = column.Header;
                    // The sort mark is appended to the header as text, so while a column is sorted
                    // a non-text Header is shown as its ToString plus an arrow. Telerik shows a
                    // separate sort glyph and leaves the header content unchanged.
                    if (column.SortingState != SortingState.None) header = $"{column.Header} {(column.SortingState == SortingState.Ascending ? "▲" : "▼")}";
                    var viewColumn = new WpfGridViewColumn { Header = header };
                    if (column.CellTemplate != null) viewColumn.CellTemplate = column.CellTemplate;
                    else if (column is GridViewBoundColumnBase bound && bound.DataMemberBinding != null) viewColumn.DisplayMemberBinding = bound.DataMemberBinding;
                    viewColumn.Width = column.Width.IsAuto ? double.NaN : column.Width.Value;
                    ((INotifyPropertyChanged)viewColumn).PropertyChanged += OnViewColumnPropertyChanged;
                    _map[viewColumn] = column;
                    _view.Columns.Add(viewColumn);
                }
            }
            finally
            {
                _rebuilding = false;
            }

            ApplySort();
        }

        private void OnViewColumnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_rebuilding || e.PropertyName != nameof(WpfGridViewColumn.ActualWidth)) return;
            var viewColumn = (WpfGridViewColumn)sender;
            if (!_map.TryGetValue(viewColumn, out var column)) return;
            var oldWidth = column.Width;
            column.ActualWidth = viewColumn.ActualWidth;
            if (double.IsNaN(viewColumn.Width)) return;
            var newWidth = new GridViewLength(viewColumn.Width);
            if (oldWidth.Equals(newWidth)) return;
            _rebuilding = true;
            try
            {
                column.Width = newWidth;
            }
            finally
            {
                _rebuilding = false;
            }

            ColumnWidthChanged?.Invoke(this, new ColumnWidthChangedEventArgs(column, oldWidth, newWidth));
        }

        private void OnViewColumnsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_rebuilding || e.Action != NotifyCollectionChangedAction.Move) return;
            _rebuilding = true;
            try
            {
                for (var i = 0; i < _view.Columns.Count; i++) _map[_view.Columns[i]].DisplayIndex = i;
                var hidden = Columns.Where(c => !c.IsVisible).ToList();
                for (var i = 0; i < hidden.Count; i++) hidden[i].DisplayIndex = _view.Columns.Count + i;
            }
            finally
            {
                _rebuilding = false;
            }

            var moved = _map[_view.Columns[e.NewStartingIndex]];
            ColumnReordered?.Invoke(this, new GridViewColumnEventArgs(moved));
        }

        private void OnHeaderClicked(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is not WpfGridViewColumnHeader header || header.Column == null) return;
            if (!_map.TryGetValue(header.Column, out var column)) return;

            var next = column.SortingState == SortingState.Ascending ? SortingState.Descending
                : column.SortingState == SortingState.Descending ? SortingState.None : SortingState.Ascending;
            SortBy(column, next);
            Sorted?.Invoke(this, new GridViewSortedEventArgs(column));
        }

        internal void SortBy(GridViewColumn column, SortingState state)
        {
            foreach (var other in Columns.Where(c => c != column)) other.SortingState = SortingState.None;
            column.SortingState = state;
        }

        /// <summary>Sorts the rows by the column whose SortingState is set, if any.</summary>
        private void ApplySort()
        {
            ICollectionView view = Items;
            var column = Columns.FirstOrDefault(c => c.SortingState != SortingState.None && !string.IsNullOrEmpty(c.SortMemberPath));
            var wanted = column == null ? (SortDescription?)null
                : new SortDescription(column.SortMemberPath, column.SortingState == SortingState.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            if (wanted == null && view.SortDescriptions.Count == 0) return;
            if (wanted != null && view.SortDescriptions.Count == 1 && view.SortDescriptions[0] == wanted.Value) return;
            view.SortDescriptions.Clear();
            if (wanted != null) view.SortDescriptions.Add(wanted.Value);
        }
    }

    public class TreeListViewTableDefinition : Freezable
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(TreeListViewTableDefinition), new PropertyMetadata(null));

        public object ItemsSource
        {
            get => GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>The property path, relative to a row's item, that gives its child items.</summary>
        internal string ChildPath => BindingOperations.GetBinding(this, ItemsSourceProperty)?.Path?.Path;

        protected override Freezable CreateInstanceCore() => new TreeListViewTableDefinition();
    }

    /// <summary>A grid of hierarchical rows: an expanded row's children (through ChildTableDefinitions) follow it, indented.</summary>
    public class RadTreeListView : RadGridView
    {
        private readonly ObservableCollection<object> _rows = new ObservableCollection<object>();
        private readonly HashSet<object> _expanded = new HashSet<object>();
        private readonly Dictionary<object, int> _levels = new Dictionary<object, int>();
        private IEnumerable _roots;

        public RadTreeListView()
        {
            ChildTableDefinitions = new Collection<TreeListViewTableDefinition>();
            AutoGenerateColumns = false;
        }

        public Collection<TreeListViewTableDefinition> ChildTableDefinitions { get; }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            if (ReferenceEquals(newValue, _rows)) return;

            if (_roots is INotifyCollectionChanged oldNotifier) oldNotifier.CollectionChanged -= OnRootsChanged;
            _roots = newValue;
            // Only the root collection is watched for changes. Children added to or removed from
            // an expanded item show up only at the next Flatten, which runs on a root change, an
            // expand or a double-click.
            if (_roots is INotifyCollectionChanged newNotifier) newNotifier.CollectionChanged += OnRootsChanged;
            Flatten();
            // The assigned source is swapped for the flattened row list, so reading ItemsSource
            // afterwards returns that list rather than the collection that was set, unlike
            // Telerik.
            SetCurrentValue(ItemsSourceProperty, _rows);
        }

        private void OnRootsChanged(object sender, NotifyCollectionChangedEventArgs e) => Flatten();

        public void ExpandHierarchyItem(object item)
        {
            if (_expanded.Add(item)) Flatten();
        }

        public bool IsExpanded(object item) => _expanded.Contains(item);

        public void ScrollIntoViewAsync(object dataItem, GridViewColumn column, Action<FrameworkElement> scrollFinishedCallback, Action scrollFailedCallback)
        {
            if (!_rows.Contains(dataItem))
            {
                scrollFailedCallback?.Invoke();
                return;
            }

            ScrollIntoView(dataItem);
            Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                if (ItemContainerGenerator.ContainerFromItem(dataItem) is FrameworkElement row) scrollFinishedCallback?.Invoke(row);
                else scrollFailedCallback?.Invoke();
            }));
        }

        internal override void PrepareRow(GridViewRow row, object item)
        {
            row.Level = _levels.TryGetValue(item, out var level) ? level : 0;
            row.Padding = new Thickness(row.Level * 16, 0, 0, 0);
            row.MouseDoubleClick -= OnRowDoubleClick;
            row.MouseDoubleClick += OnRowDoubleClick;
        }

        /// <summary>
        /// Rows expand and collapse only on a double-click, and only when the item has children.
        /// Unlike Telerik's tree list, this stub has no expander button.
        /// </summary>
        private void OnRowDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var item = ((GridViewRow)sender).Item;
            if (!GetChildren(item).Cast<object>().Any()) return;
            if (!_expanded.Remove(item)) _expanded.Add(item);
            Flatten();
        }

        private IEnumerable GetChildren(object item)
        {
            var path = ChildTableDefinitions.FirstOrDefault()?.ChildPath;
            if (item == null || string.IsNullOrEmpty(path)) return Array.Empty<object>();
            return Telerik.Windows.Data.BindingExpressionHelper.CreateGetValueFunc(item.GetType(), path)(item) as IEnumerable ?? Array.Empty<object>();
        }

        private void Flatten()
        {
            var selected = SelectedItem;
            _rows.Clear();
            _levels.Clear();
            if (_roots != null)
            {
                foreach (var root in _roots) Add(root, 0);
            }

            if (selected != null && _rows.Contains(selected)) SelectedItem = selected;

            void Add(object item, int level)
            {
                _rows.Add(item);
                _levels[item] = level;
                if (!_expanded.Contains(item)) return;
                foreach (var child in GetChildren(item)) Add(child, level + 1);
            }
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewRow : ListViewItem
    {
        public object Item { get; internal set; }

        public int Level { get; internal set; }

        public RadGridView GridViewDataControl { get; internal set; }
    }

    public class RowLoadedEventArgs : EventArgs
    {
        public RowLoadedEventArgs(GridViewRow row, RadGridView gridView)
        {
            Row = row;
            GridViewDataControl = gridView;
        }

        public GridViewRow Row { get; }

        public RadGridView GridViewDataControl { get; }
    }

    public class GridViewColumnEventArgs : RadRoutedEventArgs
    {
        public GridViewColumnEventArgs(GridViewColumn column)
        {
            Column = column;
        }

        public GridViewColumn Column { get; }
    }

    public class ColumnWidthChangedEventArgs : RadRoutedEventArgs
    {
        public ColumnWidthChangedEventArgs(GridViewColumn column, GridViewLength originalWidth, GridViewLength newWidth)
        {
            Column = column;
            OriginalWidth = originalWidth;
            NewWidth = newWidth;
        }

        public GridViewColumn Column { get; }

        public GridViewLength OriginalWidth { get; }

        public GridViewLength NewWidth { get; }
    }
}
