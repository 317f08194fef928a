/*
 * Turns a company's read-only file table into typed configuration entries. Entries can be looked
 * up by file number or by name, and each match is converted into a data or an index configuration
 * entry. File number 5 is always treated as a data file.
 */
using System;
using System.Linq;
using Lorlemex.Kernel.FileManager.Client.FileTable;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileConfiguration
{
	public class FileConfigurationReader : IFileConfigurationReader
	{
        private IFileTableFileReadOnly _fileTableFile;

        public FileConfigurationReader(string filePath, IFileTableReader fileTableReader)
        {
            _fileTableFile = fileTableReader.ReadFileReadOnly(filePath);
        }

        /// <summary>
        /// Trims trailing spaces on both sides and compares case-sensitively, while Read(string)
        /// ignores case. A name differing only in case is found by Read but not by this method.
        /// </summary>
        public bool Exists(string filename)
        {
            filename = filename.TrimEnd();
            return _fileTableFile.Entries.Any(ftbl => ftbl.FileName.TrimEnd() == filename);
        }

        public FileConfigurationEntry Read(ushort entry)
		{
			var fileTableEntry = _fileTableFile.Entries[entry];

			// Entry 5 is converted as a data file even when its flags mark neither kind.
			if (fileTableEntry.IsDataFile() || entry == 5)
			{
				return ToDataFileConfigurationEntry(entry, fileTableEntry);
			}

			if (fileTableEntry.IsIndexFile())
			{
				return ToIndexFileConfigurationEntry(entry, fileTableEntry);
			}

			throw new Exception("Invalid filetable entry detected");
		}

		public FileConfigurationEntry Read(string filename)
		{
            filename = filename.TrimEnd();

            // Scans in file number order and returns on the first name match, so among duplicate
            // names the lowest file number wins. For example, "Cust  " is trimmed to "Cust" and
            // matches a table name of "CUST    ".
            for (ushort i = 0; i < _fileTableFile.Count; i++)
			{
				var fileTableEntry = _fileTableFile.GetEntry(i);

				if (fileTableEntry.FileName.TrimEnd().Equals(filename, StringComparison.OrdinalIgnoreCase))
				{
					if ((i == 5) || fileTableEntry.IsDataFile())
					{
						return ToDataFileConfigurationEntry(i, fileTableEntry);
					}

					if (fileTableEntry.IsIndexFile())
					{
						return ToIndexFileConfigurationEntry(i, fileTableEntry);
					}

					// A matching name whose entry is neither kind, and is not file 5, throws
					// instead of letting the scan continue.
					throw new Exception("Invalid filetable entry detected");
				}
			}

			return null;
		}

		private static DataFileConfigurationEntry ToDataFileConfigurationEntry(ushort fileNumber,
			RawFileTableEntry ftbl)
		{
			// Copies the shared fields. The maximum file size comes from Mfs when the entry is
			// auto-sized and from Max otherwise.
			return new DataFileConfigurationEntry
			{
				FileNumber = fileNumber,
				DriveReference = ftbl.DriveReference,
				FileName = ftbl.FileName,
				FileType = ftbl.FileType,
				FileTypeIndicator = ftbl.FileTypeIndicator,
				FileFeature1 = ftbl.FileFeature1,
				FileFeature2 = ftbl.FileFeature2,
				RecordsPerSector = ftbl.Data.Rps,
				MaximumFileSize = ftbl.IsAutoSize() ? ftbl.Data.Mfs : ftbl.Data.Max
			};
		}

		private static IndexFileConfigurationEntry ToIndexFileConfigurationEntry(ushort fileNumber,
			RawFileTableEntry ftbl)
		{
			// KeyJustification is the raw Jus value cast directly to a char.
			return new IndexFileConfigurationEntry
			{
				FileNumber = fileNumber,
				DriveReference = ftbl.DriveReference,
				FileName = ftbl.FileName,
				FileType = ftbl.FileType,
				FileTypeIndicator = ftbl.FileTypeIndicator,
				FileFeature1 = ftbl.FileFeature1,
				FileFeature2 = ftbl.FileFeature2,
				KeyOffset = ftbl.Index.Kof,
				DataFileNumber = ftbl.Index.DataFileNumber,
				KeyLength = ftbl.Index.Kln,
				KeyJustification = (char) ftbl.Index.Jus
			};
		}
	}
}
