// Stand-in for Telerik UI for WPF task board (Telerik.Windows.Controls.TaskBoard): RadTaskBoard groups
// its items into columns by GroupMemberPath (a column header and a stack of cards each), regrouping
// when an item's group member changes, and colours each card from the category whose name its
// CategoryName value gives.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls.TaskBoard;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.TaskBoard
{
    public enum ViewMode
    {
        Default,
        Compact
    }

    public class CategoryModel
    {
        public string CategoryName { get; set; }

        public Brush CategoryBrush { get; set; }
    }

    public class CategoryCollection : ObservableCollection<CategoryModel>
    {
    }

    public class TaskBoardCard : HeaderedContentControl
    {
        public static readonly DependencyProperty CategoryBrushProperty =
            DependencyProperty.Register(nameof(CategoryBrush), typeof(Brush), typeof(TaskBoardCard), new PropertyMetadata(null, (d, e) => ((TaskBoardCard)d).BorderBrush = (Brush)e.NewValue));

        public TaskBoardCard()
        {
            BorderThickness = new Thickness(4, 0, 0, 0);
            Margin = new Thickness(4);
        }

        public Brush CategoryBrush
        {
            get => (Brush)GetValue(CategoryBrushProperty);
            set => SetValue(CategoryBrushProperty, value);
        }
    }

    public class TaskBoardColumnHeader : ContentControl
    {
    }

    /// <summary>The cards of one column.</summary>
    public class CardStackPanel : ItemsControl
    {
        internal RadTaskBoard Board { get; set; }

        protected override bool IsItemItsOwnContainerOverride(object item) => item is TaskBoardCard;

        protected override DependencyObject GetContainerForItemOverride() => new TaskBoardCard();

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is TaskBoardCard card && Board != null) card.CategoryBrush = Board.GetCategoryBrush(item);
        }
    }
}

namespace Telerik.Windows.Controls
{
    public class RadTaskBoard : ItemsControl
    {
        public static readonly DependencyProperty CategoriesProperty =
            DependencyProperty.Register(nameof(Categories), typeof(IEnumerable), typeof(RadTaskBoard), new PropertyMetadata(null, (d, e) => ((RadTaskBoard)d).Rebuild()));

        public static readonly DependencyProperty AutoGenerateCategoriesProperty =
            DependencyProperty.Register(nameof(AutoGenerateCategories), typeof(bool), typeof(RadTaskBoard), new PropertyMetadata(true));

        public static readonly DependencyProperty BoardHeaderProperty =
            DependencyProperty.Register(nameof(BoardHeader), typeof(object), typeof(RadTaskBoard), new PropertyMetadata(null, (d, e) => ((RadTaskBoard)d)._header.Content = e.NewValue));

        public static readonly DependencyProperty GroupMemberPathProperty =
            DependencyProperty.Register(nameof(GroupMemberPath), typeof(string), typeof(RadTaskBoard), new PropertyMetadata("State", (d, e) => ((RadTaskBoard)d).Rebuild()));

        private readonly ContentControl _header = new ContentControl();
        private readonly StackPanel _columns = new StackPanel { Orientation = Orientation.Horizontal };
        private readonly List<INotifyPropertyChanged> _watched = new List<INotifyPropertyChanged>();

        public RadTaskBoard()
        {
            var root = new DockPanel();
            DockPanel.SetDock(_header, Dock.Top);
            root.Children.Add(_header);
            root.Children.Add(new ScrollViewer { Content = _columns, HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto });
            Template = new ControlTemplate(typeof(RadTaskBoard)) { VisualTree = new FrameworkElementFactory(typeof(ContentPresenter)) };
            _root = root;
        }

        private readonly DockPanel _root;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (VisualTreeHelper.GetChildrenCount(this) > 0 && VisualTreeHelper.GetChild(this, 0) is ContentPresenter presenter) presenter.Content = _root;
        }

        public IEnumerable Categories
        {
            get => (IEnumerable)GetValue(CategoriesProperty);
            set => SetValue(CategoriesProperty, value);
        }

        public bool AutoGenerateCategories
        {
            get => (bool)GetValue(AutoGenerateCategoriesProperty);
            set => SetValue(AutoGenerateCategoriesProperty, value);
        }

        public object BoardHeader
        {
            get => GetValue(BoardHeaderProperty);
            set => SetValue(BoardHeaderProperty, value);
        }

        public string GroupMemberPath
        {
            get => (string)GetValue(GroupMemberPathProperty);
            set => SetValue(GroupMemberPathProperty, value);
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            Rebuild();
        }

        internal Brush GetCategoryBrush(object item)
        {
            if (item == null || Categories == null) return null;
            var name = BindingExpressionHelper.CreateGetValueFunc(item.GetType(), "CategoryName")(item)?.ToString();
            return Categories.OfType<CategoryModel>().FirstOrDefault(c => c.CategoryName == name)?.CategoryBrush;
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == GroupMemberPath) Rebuild();
        }

        /// <summary>One column per distinct group value, in first-seen order.</summary>
        private void Rebuild()
        {
            _watched.ForEach(item => item.PropertyChanged -= OnItemPropertyChanged);
            _watched.Clear();
            _watched.AddRange(Items.OfType<INotifyPropertyChanged>());
            _watched.ForEach(item => item.PropertyChanged += OnItemPropertyChanged);
            _columns.Children.Clear();
            var groups = Items.Cast<object>()
                .GroupBy(item => item == null ? null : BindingExpressionHelper.CreateGetValueFunc(item.GetType(), GroupMemberPath)(item)?.ToString());
            foreach (var group in groups)
            {
                var column = new DockPanel { Width = 200, Margin = new Thickness(4) };
                var header = new TaskBoardColumnHeader { Content = group.Key };
                DockPanel.SetDock(header, Dock.Top);
                column.Children.Add(header);
                column.Children.Add(new CardStackPanel { Board = this, ItemsSource = group.ToList() });
                _columns.Children.Add(column);
            }
        }
    }
}
