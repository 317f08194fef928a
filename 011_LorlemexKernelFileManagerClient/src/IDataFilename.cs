namespace Lorlemex.Kernel.FileManager.Client
{
    /// <summary>
    /// The name of a data file, as it stands in a company's file table.
    /// </summary>
    public interface IDataFilename : IFilename
    {
    }

    /// <summary>
    /// The name of an index file, as it stands in a company's file table.
    /// </summary>
    public interface IIndexFilename : IFilename
    {
    }
}
