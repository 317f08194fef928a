// Stand-in for shared Telerik UI for WPF pieces: ViewModelBase, RadRoutedEventArgs, the ChildrenOfType
// and GetPlainText extensions, StyleManager with the Fluent theme and palette, RadContextMenu/RadMenuItem
// and RadOpenFileDialog (over the Win32 open-file dialog).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows
{
    public delegate void RadRoutedEventHandler(object sender, RadRoutedEventArgs e);

    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs()
        {
        }

        public RadRoutedEventArgs(RoutedEvent routedEvent) : base(routedEvent)
        {
        }

        public RadRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the property-name form is offered here; Telerik's ViewModelBase can also raise
        /// PropertyChanged from a property expression.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }




        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public static class ChildrenOfTypeExtensions
    {
        /// <summary>Every descendant of the given type, visual tree first, then logical children.</summary>
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            var found = new List<T>();
            var seen = new HashSet<DependencyObject>();
            Collect(element, found, seen, true);
            return found;
        }


        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            var current = element;
            while (current != null)
            {
                var parent = current is Visual ? VisualTreeHelper.GetParent(current) : null;
                parent ??= LogicalTreeHelper.GetParent(current);
                if (parent is T typed) return typed;
                current = parent;
            }

            return null;
        }

        private static void Collect<T>(DependencyObject element, List<T> found, HashSet<DependencyObject> seen, bool isRoot) where T : DependencyObject
        {
            if (element == null || !seen.Add(element)) return;
            if (!isRoot && element is T typed) found.Add(typed);

            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
            {
                (element as FrameworkElement)?.ApplyTemplate();
                var count = VisualTreeHelper.GetChildrenCount(element);
                for (var i = 0; i < count; i++) Collect(VisualTreeHelper.GetChild(element, i), found, seen, false);
            }

            foreach (var child in LogicalTreeHelper.GetChildren(element).OfType<DependencyObject>()) Collect(child, found, seen, false);
        }
    }

    public static class FrameworkElementExtensions
    {
        /// <summary>The text an element shows: a TextBlock's or TextBox's text, or a content control's text content.</summary>
        public static string GetPlainText(this FrameworkElement element)
        {
            switch (element)
            {
                case TextBlock textBlock:
                    return textBlock.Text;
                case TextBox textBox:
                    return textBox.Text;
                case ContentControl contentControl when contentControl.Content is string text:
                    return text;
                case ContentControl contentControl when contentControl.Content is FrameworkElement inner:
                    return inner.GetPlainText();
                default:
                    var blocks = element.ChildrenOfType<TextBlock>().Select(t => t.Text).ToList();
                    return blocks.Count == 0 ? null : string.Concat(blocks);
            }
        }
    }

    public abstract class Theme
    {
    }

    public class FluentTheme : Theme
    {
    }

    public static class StyleManager
    {
        /// <summary>
        /// This only stores the theme. In Telerik, setting ApplicationTheme makes it the theme of
        /// every Telerik control created afterwards.
        /// </summary>
        public static Theme ApplicationTheme { get; set; }
    }

    /// <summary>The Fluent palette: loading a preset sets the palette colours and the application's window brushes.</summary>
    public class FluentPalette
    {
        public enum ColorVariation
        {
            Light,
            Dark
        }

        public static FluentPalette Palette { get; } = new FluentPalette();

        public Color PrimaryBackgroundColor { get; set; } = Colors.White;

        public Color MarkerColor { get; set; } = Colors.Black;

        public static void LoadPreset(ColorVariation variation)
        {
            var dark = variation == ColorVariation.Dark;
            Palette.PrimaryBackgroundColor = dark ? Color.FromRgb(0x2B, 0x2B, 0x2B) : Colors.White;
            Palette.MarkerColor = dark ? Colors.White : Colors.Black;

            // Writing the window and control system brushes into the application resources is this
            // stub's own way of showing the preset. Telerik's LoadPreset sets the palette's
            // colours, which its Fluent-themed controls read.
            var resources = Application.Current?.Resources;
            if (resources == null) return;
            resources[SystemColors.WindowBrushKey] = new SolidColorBrush(Palette.PrimaryBackgroundColor);
            resources[SystemColors.WindowTextBrushKey] = new SolidColorBrush(Palette.MarkerColor);
            resources[SystemColors.ControlBrushKey] = new SolidColorBrush(Palette.PrimaryBackgroundColor);
            resources[SystemColors.ControlTextBrushKey] = new SolidColorBrush(Palette.MarkerColor);
        }
    }

    public class RadMenuItem : MenuItem
    {
        /// <summary>Telerik's Click is a routed event whose handlers take RadRoutedEventArgs.</summary>
        public static new readonly RoutedEvent ClickEvent =
            EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RadRoutedEventHandler), typeof(RadMenuItem));

        public new event RadRoutedEventHandler Click
        {
            add => AddHandler(ClickEvent, value);
            remove => RemoveHandler(ClickEvent, value);
        }

        protected override void OnClick()
        {
            base.OnClick();
            RaiseEvent(new RadRoutedEventArgs(ClickEvent, this));
        }
    }

    public class RadContextMenu : ContextMenu
    {
        /// <summary>Attached property that gives an element this context menu.</summary>
        public static readonly DependencyProperty ContextMenuProperty =
            DependencyProperty.RegisterAttached("ContextMenu", typeof(RadContextMenu), typeof(RadContextMenu), new PropertyMetadata(null, OnContextMenuChanged));

        public static RadContextMenu GetContextMenu(DependencyObject element) => (RadContextMenu)element.GetValue(ContextMenuProperty);

        public static void SetContextMenu(DependencyObject element, RadContextMenu value) => element.SetValue(ContextMenuProperty, value);

        private static void OnContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FrameworkElement element) element.ContextMenu = e.NewValue as ContextMenu;
        }
    }

    /// <summary>Open-file dialog over the Win32 one; a filter with an empty leading part is accepted.</summary>
    public class RadOpenFileDialog
    {
        public string Filter { get; set; }

        public string FileName { get; set; }

        public bool? ShowDialog()
        {
            var dialog = new Microsoft.Win32.OpenFileDialog
            {
                Filter = NormalizeFilter(Filter),
                FileName = FileName ?? string.Empty
            };

            var result = dialog.ShowDialog();
            if (result == true)
            {
                FileName = dialog.FileName;
            }

            return result;
        }

        private static string NormalizeFilter(string filter)
        {
            if (string.IsNullOrEmpty(filter)) return string.Empty;
            var parts = filter.Split('|').ToList();
            // For example, "|Text files|*.txt" splits into three parts. Dropping the empty first
            // part leaves a description and pattern pair, which the Win32 Filter setter accepts;
            // that setter throws ArgumentException on an odd number of parts. Any other odd count
            // passes through unchanged.
            if (parts.Count % 2 == 1 && parts[0].Length == 0) parts.RemoveAt(0);
            return string.Join("|", parts);
        }
    }
}
