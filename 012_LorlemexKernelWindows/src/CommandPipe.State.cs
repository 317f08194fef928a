namespace Lorlemex.Kernel.Windows
{
    internal partial class CommandPipe
    {
        /// <summary>
        /// The pipe counts as open while a handle is held; Close sets it back to zero.
        /// </summary>
        private bool IsOpen()
        {
            return _pipeHandle != System.IntPtr.Zero;
        }
    }
}
