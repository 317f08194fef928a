/*
 * Size marker byte: 0 is normal, and 253 to 255 are special markers.
 */
namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    public enum FileSizeFlags : byte
    {
        Normal = 0,
        Fixed = 255,
        Special = 254,
        IsEmpty = 253,
    }
}
