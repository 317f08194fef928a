/*
 * Anything exposing a file name as a read-only string.
 */
namespace Lorlemex.Kernel.FileManager.Client
{
    public interface IFilename
    {
        public string Filename { get; }
    }
}
