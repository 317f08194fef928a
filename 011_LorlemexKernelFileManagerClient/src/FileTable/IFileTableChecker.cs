/*
 * Takes file table entries and returns those needing an update, keyed by an int.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    public interface IFileTableChecker
    {
        Dictionary<int, RawFileTableEntry> GetRequiredUpdates(ReadOnlyCollection<RawFileTableEntry> entries);
    }
}
