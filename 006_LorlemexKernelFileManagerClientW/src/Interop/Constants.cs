/*
 * Holds the data-file sector size, 1024, as a static readonly value.
 */
namespace Lorlemex.Kernel.FileManager.Client.Windows.Interop
{
    static class Constants
    {
        public static readonly uint DfileSectorSize = 1024;
    }
}
