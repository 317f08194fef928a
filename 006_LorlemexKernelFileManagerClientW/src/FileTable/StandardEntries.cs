/*
 * Defines the built-in file-table entries, keyed by entry number, that the checker writes into
 * inactive slots: a data-label file at 5, a data file at 238 and an index file at 239. Each one is
 * built by one of two helpers. One fills the data section and the other the index section, and
 * both set the shared description, name, type, indicator and feature fields.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Kernel.FileManager.Client.Windows.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileTable
{
    static class StandardEntries
    {
        /// <summary>
        /// Entry 5 carries indicator 'I', but FileConfigurationEntry treats file number 5 as a data
        /// file whatever its indicator. The dictionary is a public mutable field, so any change to
        /// it alters what the checker restores.
        /// </summary>
        public static Dictionary<int, RawFileTableEntry> ByFileNumber = new Dictionary<int, RawFileTableEntry>
        {
            { 5, MakeDatEntry("DATA LABEL FILE", new Kernel.FileManager.Client.FileTable.Dat { Ncr = 0, Fsf = FileSizeFlags.IsEmpty, Mfs = 69, Rps = (byte)(Constants.DfileSectorSize / 128), Max = 13 }, "datalbl", "axd", 'I', 48, 48) },
            { 238, MakeDatEntry("Operator Privacy & Shorthand File", new Kernel.FileManager.Client.FileTable.Dat { Ncr = 0, Fsf = 0, Mfs = 50000, Rps = (byte)(Constants.DfileSectorSize / 128), Max = 1000 }, "axispsdf", "axd", 'T', 48, 48) },
            { 239, MakeIdxEntry("Operator Privacy & Shorthand Index", new Kernel.FileManager.Client.FileTable.Idx { Idfh = 0, Jaf = 0, Kof = 0, Idfl = 238, Kln = 26, Jus = (byte)'L' }, "axispsif", "axi", 'I', 48, 48) }
        };

        /// <summary>
        /// Only entry numbers present as keys in ByFileNumber count as standard; the checker leaves
        /// other inactive slots unchanged.
        /// </summary>
        public static bool IsStandardEntry(int entryNumber)
        {
            return ByFileNumber.ContainsKey(entryNumber);
        }

        public static int Count => ByFileNumber.Count;

        private static RawFileTableEntry MakeDatEntry(string description, Kernel.FileManager.Client.FileTable.Dat dat, string filename, string filetype, char typ, byte fe1, byte fe2)
        {
            return new RawFileTableEntry { Description = description, Data = dat, FileName = filename, FileType = filetype, FileTypeIndicator = typ, FileFeature1 = fe1, FileFeature2 = fe2 };
        }
        
        private static RawFileTableEntry MakeIdxEntry(string description, Kernel.FileManager.Client.FileTable.Idx idx, string filename, string filetype, char typ, byte fe1, byte fe2)
        {
            return new RawFileTableEntry { Description = description, Index = idx, FileName = filename, FileType = filetype, FileTypeIndicator = typ, FileFeature1 = fe1, FileFeature2 = fe2 };
        }
    }
}
