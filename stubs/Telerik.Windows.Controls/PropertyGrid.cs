// Stand-in for Telerik UI for WPF RadPropertyGrid (Telerik.Windows.Controls.Data): shows the public
// read/write properties of Item as labelled editors (check box for bool, drop-down for enums, text box
// otherwise), in the order and with the names of their [Display] attributes, bound two-way to Item.
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadPropertyGrid : ItemsControl
    {
        public static readonly DependencyProperty ItemProperty =
            DependencyProperty.Register(nameof(Item), typeof(object), typeof(RadPropertyGrid), new PropertyMetadata(null, (d, e) => ((RadPropertyGrid)d).Build()));

        public object Item
        {
            get => GetValue(ItemProperty);
            set => SetValue(ItemProperty, value);
        }

        private void Build()
        {
            Items.Clear();
            var item = Item;
            if (item == null) return;

            var properties = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .Where(p => p.GetCustomAttribute<BrowsableAttribute>()?.Browsable != false)
                .Select(p => (Property: p, Display: p.GetCustomAttribute<DisplayAttribute>()))
                .OrderBy(t => t.Display?.GetOrder() ?? 0);

            foreach (var (property, display) in properties)
            {
                var binding = new Binding(property.Name) { Source = item, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged };
                FrameworkElement editor;
                if (property.PropertyType == typeof(bool))
                {
                    editor = new CheckBox();
                    editor.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, binding);
                }
                else if (property.PropertyType.IsEnum)
                {
                    editor = new ComboBox { ItemsSource = Enum.GetValues(property.PropertyType) };
                    editor.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedItemProperty, binding);
                }
                else
                {
                    editor = new TextBox();
                    editor.SetBinding(TextBox.TextProperty, binding);
                }

                var row = new DockPanel { Margin = new Thickness(0, 1, 0, 1), ToolTip = property.GetCustomAttribute<DescriptionAttribute>()?.Description };
                var label = new TextBlock { Text = display?.GetName() ?? property.Name, Width = 160, VerticalAlignment = VerticalAlignment.Center };
                DockPanel.SetDock(label, Dock.Left);
                row.Children.Add(label);
                row.Children.Add(editor);
                Items.Add(row);
            }
        }
    }
}
