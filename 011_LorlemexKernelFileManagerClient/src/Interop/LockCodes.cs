namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Lock request codes, in which values 5 and 6 release locks rather than take them.
    /// </summary>
    public enum LockCodes : ushort // LK_ filename, CHK_UPD etc.
    {
        NONE = 0, // No lock required for function called
        SHARED_RECORD = 1, // Shared record lock required.
        EXCLUSIVE_RECORD = 2, // Exclusive lock required.
        /// <summary>
        /// With a shared file lock, ordinary calls can still fail if another user is in the file,
        /// so check their error codes.
        /// </summary>
        SHARED_FILE = 3, // Shared lock on file required      (WARNING - after locking the file - you must error check when calling ordinary file read/write/add etc, functions - they will whine if they find another user in the file - if the 'file shared' flag was not given on the lock function )
        EXCLUSIVE_FILE = 4, // Exclusive lock on file required
        /// <summary>
        /// Releases only the most recently locked record.
        /// </summary>
        UNLOCK_RECORD = 5, // Unlock the last-locked record
        UNLOCK_FILE = 6, // Unlock the file
        UNLOCK_ALL = 7, // Unlock every record held (no native number known; numbered on)

        // Names the callers use for the codes above.
        DataRecordLock = EXCLUSIVE_RECORD,
        DataRecordUnlock = UNLOCK_RECORD,
        NoRecordLock = EXCLUSIVE_FILE, // whole-file lock with LKD, whole-file unlock with ULD
        DataRecordUnlockAll = UNLOCK_ALL,
    }
}
