/*
 * Index justification marker byte: 0 is normal, 255 is fixed.
 */
namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    public enum IndexJustifications : byte
    {
        Normal = 0,
        Fixed = 255,
    }
}
