// Stands in for the native file manager's index files: sorted keys pointing at data records.
using System;
using System.Collections.Generic;
using System.IO;

namespace Lorlemex.Stubs.FileManager
{
    /// <summary>
    /// An index of (key, native record number) entries kept in key order, duplicates ordered by
    /// record number. Saved whole after every change: key length, then the entries.
    /// </summary>
    internal class IndexFile
    {
        public string Path { get; }
        public int KeyLength { get; private set; }
        public int OpenCount { get; set; }
        private readonly List<(byte[] Key, uint Drn)> _entries = new();

        public IndexFile(string path, int keyLength)
        {
            Path = path;
            KeyLength = keyLength;
        }

        public static int Compare(byte[] keyA, uint drnA, byte[] keyB, uint drnB)
        {
            var c = keyA.AsSpan().SequenceCompareTo(keyB);
            return c != 0 ? c : drnA.CompareTo(drnB);
        }

        public void Load()
        {
            _entries.Clear();
            using var reader = new BinaryReader(File.OpenRead(Path));
            KeyLength = reader.ReadInt32();
            var count = reader.ReadInt32();
            for (var i = 0; i < count; i++)
                _entries.Add((reader.ReadBytes(KeyLength), reader.ReadUInt32()));
        }

        public void Save()
        {
            using var writer = new BinaryWriter(File.Create(Path));
            writer.Write(KeyLength);
            writer.Write(_entries.Count);
            foreach (var (key, drn) in _entries)
            {
                writer.Write(key);
                writer.Write(drn);
            }
        }

        /// <summary>
        /// Index of the first entry greater than (key, drn).
        /// </summary>
        private int UpperBound(byte[] key, uint drn)
        {
            int lo = 0, hi = _entries.Count;
            while (lo < hi)
            {
                var mid = (lo + hi) / 2;
                if (Compare(_entries[mid].Key, _entries[mid].Drn, key, drn) <= 0) lo = mid + 1; else hi = mid;
            }
            return lo;
        }

        /// <summary>
        /// Index of the first entry not less than (key, drn).
        /// </summary>
        private int LowerBound(byte[] key, uint drn)
        {
            int lo = 0, hi = _entries.Count;
            while (lo < hi)
            {
                var mid = (lo + hi) / 2;
                if (Compare(_entries[mid].Key, _entries[mid].Drn, key, drn) < 0) lo = mid + 1; else hi = mid;
            }
            return lo;
        }

        public (byte[] Key, uint Drn)? Next(byte[] key, uint drn)
        {
            var i = UpperBound(key, drn);
            return i < _entries.Count ? _entries[i] : null;
        }

        public (byte[] Key, uint Drn)? Previous(byte[] key, uint drn)
        {
            var i = LowerBound(key, drn) - 1;
            return i >= 0 ? _entries[i] : null;
        }

        public bool ContainsKey(byte[] key)
        {
            var i = LowerBound(key, 0);
            return i < _entries.Count && _entries[i].Key.AsSpan().SequenceEqual(key);
        }

        public bool Contains(byte[] key, uint drn)
        {
            var i = LowerBound(key, drn);
            return i < _entries.Count && Compare(_entries[i].Key, _entries[i].Drn, key, drn) == 0;
        }

        public void Add(byte[] key, uint drn) => _entries.Insert(UpperBound(key, drn), (key, drn));

        public void Remove(byte[] key, uint drn) => _entries.RemoveAt(LowerBound(key, drn));
    }
}
