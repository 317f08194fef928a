/*
 * Custom quick launch search matching. The search text is lower-cased and split on spaces, and an
 * item matches when its lower-cased plain text contains every word, in any order. Items in
 * escapedItems are dropped from the result. ValueRetriever reads the value at textSearchPath for
 * each item and caches one getter per item type. The TextSearchMode extensions sort the search
 * modes into case-sensitive, starts-with and contains groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Primitives;
using Telerik.Windows.Data;

namespace Lorlemex.Modules.Scheduler.QuickLaunch.Behaviors
{
    public class QuickLaunchFilteringBehavior : FilteringBehavior
    {
        public override IEnumerable<object> FindMatchingItems(string searchText, IList items, IEnumerable<object> escapedItems, string textSearchPath, TextSearchMode textSearchMode)
        {
            // For example, "sales ord" becomes ["sales","ord"] and matches "Sales Order Entry".
            // Repeated spaces yield empty words, which match any non-blank text.
            Predicate<object> predicate = CreateTextMatchFunc(searchText.ToLower().Split(' '));
            ValueRetriever valueRetriever = new ValueRetriever(textSearchPath, null);

            return new ItemSearchControl(items).FindItems(predicate, valueRetriever)
                                               .Where(x => !escapedItems.Contains(x.Item))
                                               .Select(x => x.Item);
        }

        private static Func<string, bool> CreatePartialMatchFunc(string[] words)
        {
            return itemText =>
            {
                // Blank or null text never matches, even when the words are empty.
                if (string.IsNullOrWhiteSpace(itemText)) { return false; }

                var lowerText = itemText.ToLower();

                return words.All(w => lowerText.Contains(w));
            };
        }

        private static Predicate<object> CreateTextMatchFunc(string[] words)
        {
            if (words.Length == 0) { return _ => false; }

            var matches = CreatePartialMatchFunc(words);

            return value => matches(ConvertToPlainText(value));
        }

        /// <summary>
        /// Elements give their plain text where available, other objects fall back to ToString, and
        /// null becomes empty, which then fails the blank test.
        /// </summary>
        internal static string ConvertToPlainText(object o)
        {
            if (o is FrameworkElement element && element.GetPlainText() is string text) { return text; }
            if (o != null) { return o.ToString(); }
            return string.Empty;
        }
    }

    internal static class TextSearchModeExtensions
    {
        public static bool IsCaseSensitive(this TextSearchMode mode)
        {
            return mode == TextSearchMode.ContainsCaseSensitive ||
                   mode == TextSearchMode.StartsWithCaseSensitive;
        }

        public static bool IsStartsWith(this TextSearchMode mode)
        {
            return mode == TextSearchMode.StartsWith ||
                   mode == TextSearchMode.StartsWithCaseSensitive;
        }

        public static bool IsContains(this TextSearchMode mode)
        {
            return mode == TextSearchMode.Contains ||
                   mode == TextSearchMode.ContainsCaseSensitive;
        }
    }

    internal class ValueRetriever : IValueRetriever
    {
        private readonly IDictionary<Type, Func<object, object>> functions;
        private readonly string path;
        private readonly System.Windows.Data.Binding binding;

        internal ValueRetriever(string path, System.Windows.Data.Binding binding)
        {
            this.path = path;
            this.binding = binding;
            this.functions = new Dictionary<Type, Func<object, object>>();
        }

        public object GetValue(object item)
        {
            // A null item yields null without building a getter.
            return item == null ? null : this.CreateGetValueFunc(item)(item);
        }

        private Func<object, object> CreateGetValueFunc(object item)
        {
            if (this.binding != null)
            {
                // With a binding, values come from it and the per-type cache is bypassed. The
                // filtering behaviour passes a null binding, so it takes the path branch.
                return i => BindingExpressionHelper.GetValue(i, this.binding);
            }

            if (item == null)
            {
                return null;
            }

            Type type = item.GetType();
            // Getters are built once per runtime type and reused, so later items of the same type
            // skip rebuilding the path accessor.
            Func<object, object> valueFunc = this.functions.ContainsKey(type) ? this.functions[type] : null;

            if (valueFunc == null)
            {
                valueFunc = BindingExpressionHelper.CreateGetValueFunc(type, this.path);
                this.functions[type] = valueFunc;
            }

            return valueFunc;
        }
    }
}
