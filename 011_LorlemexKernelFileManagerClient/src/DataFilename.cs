using System;

namespace Lorlemex.Kernel.FileManager.Client
{
    /// <summary>
    /// A data file name. Names are equal as the file table matches them: ignoring trailing padding
    /// and case.
    /// </summary>
    public class DataFilename : IDataFilename, IEquatable<DataFilename>
    {
        public string Filename { get; }

        public DataFilename(string filename)
        {
            Filename = filename;
        }

        public bool Equals(DataFilename other) => other is not null && FilenameComparer.Equals(Filename, other.Filename);
        public override bool Equals(object obj) => Equals(obj as DataFilename);
        public override int GetHashCode() => FilenameComparer.GetHashCode(Filename);
        public override string ToString() => Filename;
    }

    /// <summary>
    /// An index file name. Names are equal as the file table matches them: ignoring trailing padding
    /// and case.
    /// </summary>
    public class IndexFilename : IIndexFilename, IEquatable<IndexFilename>
    {
        public string Filename { get; }

        public IndexFilename(string filename)
        {
            Filename = filename;
        }

        public bool Equals(IndexFilename other) => other is not null && FilenameComparer.Equals(Filename, other.Filename);
        public override bool Equals(object obj) => Equals(obj as IndexFilename);
        public override int GetHashCode() => FilenameComparer.GetHashCode(Filename);
        public override string ToString() => Filename;
    }

    /// <summary>
    /// Compares file names ignoring trailing padding and case.
    /// </summary>
    internal static class FilenameComparer
    {
        public static bool Equals(string a, string b) =>
            string.Equals(a?.TrimEnd(), b?.TrimEnd(), StringComparison.OrdinalIgnoreCase);

        public static int GetHashCode(string name) =>
            name == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(name.TrimEnd());
    }
}
