namespace Lorlemex.Kernel.FileManager.Client
{
    /// <summary>
    /// Asks for every open file to be flushed; it carries no data.
    /// </summary>
    public class FlushAllFilesCommand
    {
    }
}
