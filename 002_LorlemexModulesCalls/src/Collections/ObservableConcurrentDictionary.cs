/*
 * Wraps a ConcurrentDictionary and reports each successful change to listeners. Every change goes
 * straight to the inner dictionary, then Notify raises CollectionChanged with the affected pair,
 * followed by PropertyChanged for Count, Keys and Values. Reads, lookups and enumeration pass
 * straight through and raise nothing. Handlers run synchronously on whichever thread made the
 * change, after the change is in place, so a handler that reads the dictionary sees the new state.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace System.Collections.Concurrent
{
    /// <summary>
    /// A thread-safe dictionary that tells bound views when it changes: every add, replace or
    /// remove raises CollectionChanged and PropertyChanged for Count, Keys and Values. Keys and
    /// Values are snapshots, so they can be enumerated on one thread while another changes the
    /// dictionary. Used by the call boards (CallSearch, CallBoard), which bind to Values.
    /// </summary>
    public class ObservableConcurrentDictionary<TKey, TValue> : IDictionary<TKey, TValue>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds every entry; apart from its two events the wrapper keeps no other state.
        /// </summary>
        private readonly ConcurrentDictionary<TKey, TValue> _dictionary = new ConcurrentDictionary<TKey, TValue>();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public ICollection<TKey> Keys => _dictionary.Keys;

        public ICollection<TValue> Values => _dictionary.Values;

        public int Count => _dictionary.Count;

        public bool IsReadOnly => false;

        public TValue this[TKey key]
        {
            get => _dictionary[key];
            set
            {
                // The lookup before the write decides which event is raised: an existing key gives
                // Replace with the new and old pairs, a new key gives Add. Example: setting key 5
                // to "B" while it holds "A" raises Replace with (5,"B") as new and (5,"A") as old.
                var replaced = _dictionary.TryGetValue(key, out var old);
                _dictionary[key] = value;
                Notify(replaced
                    ? new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, new KeyValuePair<TKey, TValue>(key, value), new KeyValuePair<TKey, TValue>(key, old))
                    : new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new KeyValuePair<TKey, TValue>(key, value)));
            }
        }

        public void Add(TKey key, TValue value)
        {
            // A duplicate key throws, as Dictionary.Add does, and raises no event; the indexer is
            // the way to overwrite.
            if (!_dictionary.TryAdd(key, value)) throw new ArgumentException("An item with the same key has already been added.", nameof(key));
            Notify(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new KeyValuePair<TKey, TValue>(key, value)));
        }

        public void Add(KeyValuePair<TKey, TValue> item) => Add(item.Key, item.Value);

        public bool Remove(TKey key)
        {
            // A missing key returns false with no event; the value TryRemove hands back goes into
            // the Remove event.
            if (!_dictionary.TryRemove(key, out var value)) return false;
            Notify(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new KeyValuePair<TKey, TValue>(key, value)));
            return true;
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            // Removes only when both key and value match the stored pair; a key holding another
            // value stays and false is returned.
            if (!((ICollection<KeyValuePair<TKey, TValue>>)_dictionary).Remove(item)) return false;
            Notify(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
            return true;
        }

        public void Clear()
        {
            _dictionary.Clear();
            // Reset carries no items, so listeners have to reread the whole collection.
            Notify(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public bool ContainsKey(TKey key) => _dictionary.ContainsKey(key);

        public bool Contains(KeyValuePair<TKey, TValue> item) => ((ICollection<KeyValuePair<TKey, TValue>>)_dictionary).Contains(item);

        public bool TryGetValue(TKey key, out TValue value) => _dictionary.TryGetValue(key, out value);

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) => ((ICollection<KeyValuePair<TKey, TValue>>)_dictionary).CopyTo(array, arrayIndex);

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => _dictionary.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Every change path ends here, raising one collection event and then three property events
        /// in this order.
        /// </summary>
        private void Notify(NotifyCollectionChangedEventArgs change)
        {
            CollectionChanged?.Invoke(this, change);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Count)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Keys)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Values)));
        }
    }
}
