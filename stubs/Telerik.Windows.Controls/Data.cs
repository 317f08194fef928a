// Stand-in for Telerik.Windows.Data.BindingExpressionHelper (Telerik.Windows.Data): reads a value
// from an item through a Binding or a property path.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Data;

namespace Telerik.Windows.Data
{
    public static class BindingExpressionHelper
    {
        private sealed class ValueHolder : FrameworkElement
        {
            public static readonly DependencyProperty ValueProperty =
                DependencyProperty.Register("Value", typeof(object), typeof(ValueHolder), new PropertyMetadata(null));
        }

        /// <summary>Evaluates the binding with the item as its source.</summary>
        public static object GetValue(object item, Binding binding)
        {
            var copy = new Binding
            {
                Path = binding.Path,
                Converter = binding.Converter,
                ConverterParameter = binding.ConverterParameter,
                ConverterCulture = binding.ConverterCulture,
                StringFormat = binding.StringFormat,
                FallbackValue = binding.FallbackValue,
                TargetNullValue = binding.TargetNullValue,
                Mode = BindingMode.OneTime,
                Source = item
            };
            var holder = new ValueHolder();
            BindingOperations.SetBinding(holder, ValueHolder.ValueProperty, copy);
            var value = holder.GetValue(ValueHolder.ValueProperty);
            BindingOperations.ClearBinding(holder, ValueHolder.ValueProperty);
            return value;
        }

        /// <summary>A getter for a dotted property path on items of the given type; an empty path gives the item itself.</summary>
        public static Func<object, object> CreateGetValueFunc(Type itemType, string propertyPath)
        {
            if (string.IsNullOrEmpty(propertyPath) || propertyPath == ".") return item => item;

            var names = propertyPath.Split('.');
            return item =>
            {
                var current = item;
                foreach (var name in names)
                {
                    if (current == null) return null;
                    // The itemType argument is ignored in this stub: each name is looked up by
                    // reflection on the runtime type of the current object, and a missing member
                    // gives null. Telerik instead builds the getter from itemType.
                    var property = current.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                    if (property != null)
                    {
                        current = property.GetValue(current);
                        continue;
                    }

                    var field = current.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
                    if (field == null) return null;
                    current = field.GetValue(current);
                }

                return current;
            };
        }
    }
}
