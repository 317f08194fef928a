/*
 * Declares one operation that takes a file path and returns nothing.
 */
namespace Lorlemex.Infrastructure.Helpers
{
    public interface IFileCopyAsBackupHelper
    {
        void MakeCopyOfFileInPlace(string filePath);
    }
}
