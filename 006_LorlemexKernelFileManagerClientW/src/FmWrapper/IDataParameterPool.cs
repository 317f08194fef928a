using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    /// <summary>
    /// Holds the DPBs of open data files, keyed by company and file. The pool methods change only
    /// the pool itself, while the FAM methods act on every file held in it.
    /// </summary>
    public interface IDataParameterPool
    {
        /// <summary>
        /// Gets a DPB into the data parameter pool
        /// </summary>
        DPB Get(CompanyDataFile companyDataFile);

        /// <summary>
        /// Adds a DPB to the data parameter pool
        /// </summary>
        void Add(CompanyDataFile companyDataFile, DPB dpb);

        /// <summary>
        /// Removes a DPB from the datafile parameter pool
        ///
        /// Does not call the appropriate FAM wrapper close
        /// </summary>
        void Remove(CompanyDataFile companyDataFile);

        /// <summary>
        /// Updates the data file parameter pool with the appropriate value
        /// </summary>
        void Update(CompanyDataFile companyDataFile, DPB dpb);

        /// <summary>
        /// Determines whether or not the specified data file exists within this parameter pool
        /// </summary>
        bool Exists(CompanyDataFile companyDataFile);

        /// <summary>
        /// Removes all items from the data parameter pool. Does not call the appropriate FAM wrapper close
        /// </summary>
        void Clear();

        #region Wrapper FAM Operation Wrapper Methods

        /// <summary>
        /// Flushes all dirty datafiles in the pool
        /// </summary>
        void FlushAll();

        /// <summary>
        /// Attaches all datafiles in the pool
        /// </summary>
        void AttachAll();

        /// <summary>
        /// Detaches all datafiles in the pool
        /// </summary>
        void DetachAll();

        /// <summary>
        /// Closes all datafiles in the pool
        /// </summary>
        void CloseAll();

        /// <summary>
        /// Determines whether or not any files within this parameter pool is dirty
        /// </summary>
        bool IsAnyDirty();

        #endregion
    }
}
