/*
 * File table numbers fixed for the privacy shorthand data and index files.
 */
namespace Lorlemex.Kernel.FileManager.Client.Windows.Interop
{
    public enum FixedFileNumbers : ushort
    {
        PrivacyShorthandData = 238,
        PrivacyShorthandIndex = 239
    }
}
