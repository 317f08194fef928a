// Stand-in for Telerik UI for WPF autocomplete (Telerik.Windows.Controls.Input): RadAutoCompleteBox as an
// editable combo box that filters its items through a FilteringBehavior as the user types, with
// the search contracts of Telerik.Windows.Controls.Primitives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.Primitives
{
    public interface IValueRetriever
    {
        object GetValue(object item);
    }

    public interface IItemSearchResult
    {
        int Index { get; }

        object Value { get; }

        object Item { get; }
    }

    public interface IItemSearchControl
    {
        IList Items { get; }

        object FindItem(Predicate<object> match, IValueRetriever valueRetriever);

        IEnumerable<IItemSearchResult> FindItems(Predicate<object> match, IValueRetriever valueRetriever);
    }
}

namespace Telerik.Windows.Controls
{
    public enum TextSearchMode
    {
        Contains,
        ContainsCaseSensitive,
        StartsWith,
        StartsWithCaseSensitive
    }

    /// <summary>Picks the items whose text (at the search path) matches the search text under the mode.</summary>
    public class FilteringBehavior
    {
        public virtual IEnumerable<object> FindMatchingItems(string searchText, IList items, IEnumerable<object> escapedItems, string textSearchPath, TextSearchMode textSearchMode)
        {
            if (string.IsNullOrEmpty(searchText)) return Enumerable.Empty<object>();

            var comparison = textSearchMode == TextSearchMode.ContainsCaseSensitive || textSearchMode == TextSearchMode.StartsWithCaseSensitive
                ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var startsWith = textSearchMode == TextSearchMode.StartsWith || textSearchMode == TextSearchMode.StartsWithCaseSensitive;
            var escaped = escapedItems?.ToList() ?? new List<object>();

            return items.Cast<object>().Where(item =>
            {
                if (item == null || escaped.Contains(item)) return false;
                var text = BindingExpressionHelper.CreateGetValueFunc(item.GetType(), textSearchPath)(item)?.ToString() ?? string.Empty;
                return startsWith ? text.StartsWith(searchText, comparison) : text.IndexOf(searchText, comparison) >= 0;
            }).ToList();
        }
    }

    /// <summary>
    /// This is a ComboBox with a single selected item. Telerik's RadAutoCompleteBox is its own
    /// control, which by default allows several selected items shown as tokens.
    /// </summary>
    public class RadAutoCompleteBox : ComboBox
    {
        public static readonly DependencyProperty SearchTextProperty =
            DependencyProperty.Register(nameof(SearchText), typeof(string), typeof(RadAutoCompleteBox),
                new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSearchTextChanged));

        public static readonly DependencyProperty TextSearchPathProperty =
            DependencyProperty.Register(nameof(TextSearchPath), typeof(string), typeof(RadAutoCompleteBox), new PropertyMetadata(null));

        public static readonly DependencyProperty TextSearchModeProperty =
            DependencyProperty.Register(nameof(TextSearchMode), typeof(TextSearchMode), typeof(RadAutoCompleteBox), new PropertyMetadata(TextSearchMode.StartsWith));

        public static readonly DependencyProperty FilteringBehaviorProperty =
            DependencyProperty.Register(nameof(FilteringBehavior), typeof(FilteringBehavior), typeof(RadAutoCompleteBox), new PropertyMetadata(null));

        private readonly List<object> _filtered = new List<object>();
        private IEnumerable _source;
        private bool _settingSource;

        public RadAutoCompleteBox()
        {
            IsEditable = true;
            IsTextSearchEnabled = false;
            StaysOpenOnEdit = true;
            AddHandler(System.Windows.Controls.Primitives.TextBoxBase.TextChangedEvent, new TextChangedEventHandler((s, e) => SearchText = Text));
        }

        public string SearchText
        {
            get => (string)GetValue(SearchTextProperty);
            set => SetValue(SearchTextProperty, value);
        }

        public string TextSearchPath
        {
            get => (string)GetValue(TextSearchPathProperty);
            set => SetValue(TextSearchPathProperty, value);
        }

        public TextSearchMode TextSearchMode
        {
            get => (TextSearchMode)GetValue(TextSearchModeProperty);
            set => SetValue(TextSearchModeProperty, value);
        }

        public FilteringBehavior FilteringBehavior
        {
            get => (FilteringBehavior)GetValue(FilteringBehaviorProperty);
            set => SetValue(FilteringBehaviorProperty, value);
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            if (_settingSource) return;
            _source = newValue;
        }

        private static void OnSearchTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((RadAutoCompleteBox)d).Filter();

        private void Filter()
        {
            if (_source == null) return;
            var text = SearchText ?? string.Empty;
            var selected = SelectedItem;
            if (selected != null && Equals(GetItemText(selected), text)) return;

            var behavior = FilteringBehavior ?? new FilteringBehavior();
            _filtered.Clear();
            _filtered.AddRange(behavior.FindMatchingItems(text, _source.Cast<object>().ToList(), Enumerable.Empty<object>(), TextSearchPath ?? DisplayMemberPath, TextSearchMode));

            _settingSource = true;
            try
            {
                // The matches replace ItemsSource itself, so reading ItemsSource afterwards gives
                // the filtered list. Telerik's control keeps ItemsSource as set and gives the
                // matches through FilteredItems.
                SetCurrentValue(ItemsSourceProperty, _filtered.ToList());
            }
            finally
            {
                _settingSource = false;
            }

            Text = text;
            if (GetTemplateChild("PART_EditableTextBox") is TextBox box) box.CaretIndex = text.Length;
            IsDropDownOpen = _filtered.Count > 0 && text.Length > 0;
        }

        private string GetItemText(object item) => BindingExpressionHelper.CreateGetValueFunc(item.GetType(), TextSearchPath ?? DisplayMemberPath)(item)?.ToString();
    }
}
