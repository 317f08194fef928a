namespace Lorlemex.Kernel.FileManager.Client
{
    /// <summary>
    /// abstracts FileR functions SetCurrentSessionCorruptible and ClearCurrentSessionCorruptible
    /// </summary>
    public interface ICorruptibilitySetter
    {
        /// <summary>
        /// mark user session as corruptible
        /// </summary>
        /// <remarks>
        ///     Use SetCurrentSessionCorruptible before every write operation on the data files,
        /// such as WriteRecord and WriteKeyRecord. If for some reason the program crashes or
        /// some other problem malfunction makes it impossible to close the files, the files
        /// will be marked as corrupted. <br />
        /// SetCurrentSessionCorruptible must not be used when only reading the files.
        /// </remarks>
        void SetCurrentSessionCorruptible();

        /// <summary>
        /// mark user session as not corruptible
        /// </summary>
        /// <param name="checkpoint">write a checkpoint</param>
        /// <remarks>
        /// this should be called after every file has been closed, once all work is complete
        /// </remarks>
        void ClearCurrentSessionCorruptible(bool checkpoint);
    }
}
