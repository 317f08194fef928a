using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    /// <summary>
    /// Index counterpart of the data pool, holding IPBs keyed by company and index file.
    /// </summary>
    public interface IIndexParameterPool
    {
        /// <summary>
        /// Gets a IPB from the index parameter pool
        /// </summary>
        IPB Get(CompanyIndexFile companyIndexFile);

        /// <summary>
        /// Adds a IPB to the index parameter pool
        /// </summary>
        void Add(CompanyIndexFile companyIndexFile, IPB ipb);

        /// <summary>
        /// Removes a IPB from the index file parameter pool
        /// </summary>
        void Remove(CompanyIndexFile companyIndexFile);

        /// <summary>
        /// Updates the index file parameter pool with the appropriate value
        /// </summary>
        void Update(CompanyIndexFile companyIndexFile, IPB ipb);

        /// <summary>
        /// Determines whether or not the specified index file exists within this parameter pool
        /// </summary>
        bool Exists(CompanyIndexFile companyIndexFile);

        /// <summary>
        /// Removes all items from the index parameter pool
        /// </summary>
        void Clear();

        #region Wrapper FAM Operation Wrapper Methods

        /// <summary>
        /// Flushes all dirty indexfiles in the pool
        /// </summary>
        void FlushAll();

        /// <summary>
        /// Attaches all indexfiles in the pool
        /// </summary>
        void AttachAll();

        /// <summary>
        /// Detaches all indexfiles in the pool
        /// </summary>
        void DetachAll();

        /// <summary>
        /// Closes all indexfiles in the pool
        /// </summary>
        void CloseAll();

        /// <summary>
        /// Determines whether or not any indexfiles within this parameter pool are dirty
        /// </summary>
        bool IsAnyDirty();

        #endregion
    }
}
