namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Numbers are passed straight to Func and Log, so values must not be renumbered.
    /// </summary>
    public enum Funcs : ushort // FUNC_ filename, CHK_UPD etc.
    {
        // relates to DP
        CRD = 1,      // created datafile - contending command
        OPD = 2,      // open datafile - contending command
        ERD = 3,      // erase datafile - contending command
        CLD = 4,      // close datafile
        CRI = 5,      // created index file
        OPI = 6,      // open index file
        ERI = 7,      // erase index file
        CLI = 8,      // close index file
        RDD = 9,      // read data record
        WRD = 10,     // write data record
        NED = 11,     // null out record
        LKD = 12,     // lock record
        ULD = 13,     // unlock record
        ADK = 14,     // add key
        DLK = 15,     // delete key
        SFK = 16,     // locate 1st key
        SLK = 17,     // next key sequential
        SNK = 18,     // prior key sequential
        SPK = 19,     // previous key
        ORD = 20,     // open read-only data file
        ORI = 21,     // open read-only index file
        SVD = 22,     // save data file
        SVI = 23,     // save index file
        /// <summary>
        /// TRUNC is a special case of ERD, so it should get the same contention handling.
        /// </summary>
        TRUNC = 24,    // erase contents of a file - special case of ERD
        WRLG = 25,    // write a log entry
        SAFE = 26,    // safe database function    - unused
        HDLG = 27,    // hold logging on            - unused
        STLG = 28,    // switch logging file        - unused
        /// <summary>
        /// CRLG, DLLG and CNLG each act on the transaction chosen by GID and mode.
        /// </summary>
        CRLG = 29,    // Create log file/Enable logging of transaction specified by GID/Modes
        DLLG = 30,    // Disable logging of transaction specified by GID/Modes
        CNLG = 31,  // Commit/Rollback transaction specified by GID/Modes
        LDPB = 32,    // LDPB API func is obsolete in SQL 5.0
        FLSH = 33,    // Flush File 
        RXLG = 34,    // RXLG cannot be used for an SD file
        CLLG = 35,   // only used internally in V5.2 
        ATTACH = 36,  // re-attach a detached file (no native number known; numbered on)
        DETACH = 37,  // detach a file, keeping its parameter block

        // Names the callers use for the codes above.
        IdxOp = OPI,
        OidxOp = ORI,
        CloseDataFile = CLD,
        IdxCl = CLI,
        DLock = LKD,
        DUnlock = ULD,
        DReadKey = RDD,
        DWrite = WRD,
        Flush = FLSH,
        FM_FLUSH = FLSH,
        CLOSEL = DLLG,
        Attach = ATTACH,
        FM_ATTACH = ATTACH,
        Detach = DETACH,
        FM_DETATCH = DETACH
    }
}
