/*
 * Lets a Telerik text-search primitive query any IList. Each item is projected through the
 * supplied value retriever and tested with the predicate, and every match is reported with its
 * index, its projected value and the original item. FindItem returns only the first match's item,
 * or null when nothing matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telerik.Windows.Controls.Primitives;

namespace Lorlemex.Modules.Scheduler.QuickLaunch.Behaviors
{
    class ItemSearchControl : IItemSearchControl
    {
        public ItemSearchControl(IList items)
        {
            this.Items = items;
        }

        public IList Items { get; set; }

        public object FindItem(Predicate<object> match, IValueRetriever valueRetriever)
        {
            var results = this.FindItems(match, valueRetriever);
            var result = System.Linq.Enumerable.FirstOrDefault(results);
            return result?.Item;
        }

        /// <summary>
        /// Runs lazily through yield and reads Items and Count at enumeration time, so FindItem's
        /// FirstOrDefault stops retrieving values right after the first match.
        /// </summary>
        public IEnumerable<IItemSearchResult> FindItems(Predicate<object> match, IValueRetriever valueRetriever)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                object item = this.Items[i];
                object value = valueRetriever.GetValue(item);
                if (match(value))
                    yield return new ItemSearchResult(i, value, item);
            }
        }

        private class ItemSearchResult : IItemSearchResult
        {
            public ItemSearchResult(int index, object value, object item)
            {
                this.Index = index;
                this.Value = value;
                this.Item = item;
            }

            public int Index { get; private set; }

            public object Value { get; private set; }

            public object Item { get; private set; }
        }
    }
}
