using System;

namespace Lorlemex.Kernel.FileManager.Client
{
    /// <summary>
    /// A data file of one company. Used as a dictionary key, so equality is by company and name (as the file
    /// table matches names).
    /// </summary>
    public class CompanyDataFile : IEquatable<CompanyDataFile>
    {
        public string CompanyId { get; }
        public IDataFilename Filename { get; }

        public CompanyDataFile(string companyId, IDataFilename filename)
        {
            CompanyId = companyId;
            Filename = filename;
        }

        public bool Equals(CompanyDataFile other) =>
            other is not null && CompanyId == other.CompanyId && FilenameComparer.Equals(Filename?.Filename, other.Filename?.Filename);
        public override bool Equals(object obj) => Equals(obj as CompanyDataFile);
        public override int GetHashCode() => HashCode.Combine(CompanyId, FilenameComparer.GetHashCode(Filename?.Filename));
        public override string ToString() => $"{CompanyId}/{Filename?.Filename}";
    }

    /// <summary>
    /// An index file of one company. Used as a dictionary key, so equality is by company and name (as the file
    /// table matches names).
    /// </summary>
    public class CompanyIndexFile : IEquatable<CompanyIndexFile>
    {
        public string CompanyId { get; }
        public IIndexFilename Filename { get; }

        public CompanyIndexFile(string companyId, IIndexFilename filename)
        {
            CompanyId = companyId;
            Filename = filename;
        }

        public bool Equals(CompanyIndexFile other) =>
            other is not null && CompanyId == other.CompanyId && FilenameComparer.Equals(Filename?.Filename, other.Filename?.Filename);
        public override bool Equals(object obj) => Equals(obj as CompanyIndexFile);
        public override int GetHashCode() => HashCode.Combine(CompanyId, FilenameComparer.GetHashCode(Filename?.Filename));
        public override string ToString() => $"{CompanyId}/{Filename?.Filename}";
    }
}
