/*
 * Fixed-layout licence table. Each entry is a 16-byte null-terminated workstation name followed by
 * a 32-bit id, which serialises as 20 bytes. Licences wraps a list supplied by the caller, and a
 * slot's index is the licence id that sessions store as their Node. Lookup first tries a
 * case-insensitive name with an exact id, then falls back to the first all-zero slot.
 * ClearDeadEntries zeroes slots whose index no session uses as a node. Serialize writes entries in
 * list order, so the index layout survives the round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
using Lorlemex.Kernel.SessionManager.Client.Queues.Exceptions;

namespace Lorlemex.Kernel.SessionManager.Client.Queues.AxisLicences
{
    public class Licence
    {
        /// <summary>
        /// The field is readonly and setters write into this same array, so the name stays 16 bytes
        /// and its length sets the read size in Deserialize.
        /// </summary>
        private readonly byte[] _workstation = new byte[16];

        private uint _id;

        public Licence()
        {
            _id = 0;
        }

        public Licence(string workstation, uint id)
            : this()
        {
            this.Workstation = workstation;
            this.Id = id;
        }

        public string Workstation
        {
            get => Text.ToString(_workstation);
            set => Text.ToNullTerminatedText(value, _workstation);
        }

        public uint Id
        {
            get => _id;
            set => _id = value;
        }

        public void Clear()
        {
            Array.Clear(_workstation, 0, _workstation.Length);
            _id = 0;
        }

        /// <summary>
        /// A slot counts as free only when all 16 name bytes and the id are zero. Clear restores
        /// exactly this state, and FindFirstFreeEntry looks for it.
        /// </summary>
        public bool IsZero()
        {
            return Array.TrueForAll(_workstation, b => b == 0) && _id == 0;
        }

        public void Deserialize(BinaryReader binaryReader)
        {
            // BinaryReader.ReadBytes may return fewer than 16 bytes at end of stream. In that case
            // Array.Copy with length 16 throws ArgumentException.
            Array.Copy(binaryReader.ReadBytes(16), _workstation, _workstation.Length);
            _id = binaryReader.ReadUInt32();
        }

        public void Serialize(BinaryWriter binaryWriter)
        {
            // Writes all 16 buffer bytes, then the 4-byte little-endian id, in the order
            // Deserialize reads them.
            binaryWriter.Write(_workstation);
            binaryWriter.Write(_id);
        }
    }

    /// <summary>
    /// This must mirror Axis.Kernel.SessionManager.Host.LicenceKey.
    /// </summary>
    public class LicenceKey
    {
        public LicenceKey(string machineName, ushort terminalServicesSessionId)
        {
            this.MachineName = machineName;
            this.TerminalServicesSessionId = terminalServicesSessionId;
        }

        public string MachineName { get; }

        public ushort TerminalServicesSessionId { get; }
    }

    /// <summary>
    /// Stores the caller's list without copying it. Licence is a class, so Clear and UpdateEntry
    /// change entries the caller also sees.
    /// </summary>
    public class Licences
    {
        private readonly List<Licence> _entries;

        public Licences(List<Licence> entries)
        {
            _entries = entries;
        }

        public int Count => _entries.Count;

        public void ClearDeadEntries(ISessions sessions)
        {
            for (byte aiLicence = 0; aiLicence < _entries.Count; aiLicence++)
            {
                var entry = _entries[aiLicence];
                // A used slot whose index appears as no session's Node is zeroed. For example,
                // slot 3 is freed when no session has Node 3.
                if (!entry.IsZero() && !sessions.ContainsNode(aiLicence))
                {
                    entry.Clear();
                }
            }
        }

        /// <summary>
        /// Overwrites the slot in place, and the ushort session id widens into the uint Id. An
        /// index at or beyond Count throws ArgumentOutOfRangeException from the list.
        /// </summary>
        public void UpdateEntry(ushort index, string workstationName, ushort sessionId)
        {
            var licence = _entries[index];
            licence.Workstation = workstationName;
            licence.Id = sessionId;
        }

        /// <summary>
        /// Return the licence index to use for a particular workstation.
        /// 
        /// If an entry for the given workstation and session ID is found, then return its index.
        /// Otherwise, return the first free entry.
        /// 
        /// Throws an exception if the queue is full.
        /// </summary>
        /// <param name="key">Workstation to find.</param>
        /// <returns>The licence ID for the entry.</returns>
        public byte FindOrAllocateEntry(LicenceKey key)
        {
            // Only picks an index and writes nothing. Until UpdateEntry fills the chosen slot, a
            // second call returns the same free index.
            var index = this.FindMatchingEntry(key);
            if (index is null)
            {
                var firstFreeEntry = this.FindFirstFreeEntry();
                if (firstFreeEntry is null)
                {
                    throw new QueueFullException("Licence queue full");
                }

                return firstFreeEntry.Value;
            }

            return index.Value;
        }

        public byte? FindFirstFreeEntry()
        {
            for (byte i = 0; i < _entries.Count; i++)
            {
                if (_entries[i].IsZero())
                {
                    return i;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the licence ID of the entry with the given key, or null if it is not found.
        /// </summary>
        public byte? FindMatchingEntry(LicenceKey key)
        {
            for (byte i = 0; i < _entries.Count; i++)
            {
                var entry = _entries[i];
                // Name comparison is ordinal and case-insensitive, and the id must match exactly.
                // The lowest matching index wins.
                if (string.Compare(entry.Workstation, key.MachineName, StringComparison.OrdinalIgnoreCase) == 0 &&
                    entry.Id == key.TerminalServicesSessionId)
                {
                    return i;
                }
            }

            return null;
        }

        /// <summary>
        /// Writes 20 bytes per entry in index order with no count prefix, so a reader must already
        /// know the entry count.
        /// </summary>
        public void Serialize(BinaryWriter binaryWriter)
        {
            foreach (var entry in _entries)
            {
                entry.Serialize(binaryWriter);
            }
        }
    }
}
