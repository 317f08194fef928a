using System;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
	/// <summary>
	/// These are numeric codes returned by the file manager, so every value must stay as it is.
	/// </summary>
	public enum ErrorCodes : ushort // RT_ filename, CHK_UPD etc.
	{
		OK = 0, // OK
		/// <summary>
		/// Codes 1 to 3 are lock errors.
		/// </summary>
		CANT_LOCK = 1, // Can't take out requested lock
		EXCLUSIVE = 2, // Exclusive lock held on file already
		NO_UNLOCK = 3, // Unlock requested not matching a lock

		/// <summary>
		/// Codes 10 to 13 are record and key lookup errors.
		/// </summary>
		NOT_FOUND = 10, // RT_NOTFOUND   key RR Not Found
		NO_RECORD = 11, // RT_NORECORD   Record RRN not Found
		DUPLICATE_KEY = 12, // RT_DUPLKEY duplicate key found
		/// <summary>
		/// Values skip in tens by group, so a new code belongs inside its group's range.
		/// </summary>
		CONSTRAINT = 13, // RT_CONSTRAINT   constraint violation, record is already pointed to by a
		//     key, cant delete until key deleted, or cant add because RR is dirty and key
		//     has already been ptred correctly on disk (HD only, SD not supported).
		NO_FILE = 20, // RT_NOFILE   file does not exist, not able to create a new file
		FILE_EXISTS = 21, // RT_F_EXISTS   file already exists for create call
		IN_USE = 22, // RT_IN_USE     file is open, cant truncate
		WRONG_PARAMETER = 23, // RT_PARAM   wrong parameter to API func e.g. NBUF
		/// <summary>
		/// Closing and then reopening the file clears this state.
		/// </summary>
		CORRUPT_FILE = 24, // RT_CORRUPT troubled files - close and re-open to fix
						   //     a corrupt file may indicate that the last time the file was open,
						   //     the system stopped without closing the file, (hardware failure,
						   //     power fail etc.)
		BAD_FILE = 25, // RT_BADFILE missing or invalid header or index block fileset,
		READ_ONLY = 26, // RT_RDONLY     open failed on R/O volume and W_OR_L=READ_ONLY
		OPEN_STACK = 27, // RT_OSTACK     attempt to extend user open file stack

		BAD_SIZE = 28, // RT_BADSIZE    invalid set of dpb parameters in CREATE API func
		CANT_CONNECT = 30, // RT_CERR       cannot connect with server
		/// <summary>
		/// Goes with the DiskFull flag in the DPB and IPB flags.
		/// </summary>
		DISK_FULL = 31, // RT_WERR       volume full
		TOO_MANY_FILES = 32, // RT_TMFI       too many physical files open ()
		TOO_MANY_LOCKS = 33, // RT_TMRL       no room to allocate another lock table entry
		INSUFFICIENT_MEMORY = 34, // RT_NOMEM      memory allocation error
		TOO_DEEP = 35, // RT_PSDP       structure  no longer supported.
		NO_SENDQ = 36, // RT_NOSQ       attempt to allocw() for send q after q enabled
		NO_RETQ = 37, // RT_NORQ       attempt to allocw() for return q after q enabled
		INDEX_FULL = 38, // Index file has all entries allocated.

		/// <summary>
		/// Codes 40 to 43 are attach and open state errors.
		/// </summary>
		NOT_ATTACHED = 40, // RT_NOATTACH   user process not attached when required
		ALREADY_ATTACHED = 41, // RT_ATTACHED   user process already attached for A_ATTACH call
		NOT_OPEN = 42, // RT_NOTOPEN    file not open, e.g. when APPLY API call received by
					   //     server or user is not open for F_QUIKFLUSH
		ALREADY_OPEN = 43, // RT_OPEN       file is already open e.g. if another user tries
		BAD_FUNCTION = 50, // RT_INVFC      bad function code (func does not exist)
		BAD_FILENAME = 51, // RT_INVFN      bad file name (file no exceeds max)
		BAD_LENGTH = 52, // RT_RANGE      length argument exceeds file limits
		BAD_LOCK = 53, // RT_LOCKER     bad lock type passed with API call (non-existent)
		NO_NETWORK = 54, // RT_NETERR     A_ATTACH (NETWORK) INIT() not called
		/// <summary>
		/// Codes 60 to 67 are operating system file errors.
		/// </summary>
		DISK_IO = 60, // RT_IOERR      disk read/write error
		CANT_OPEN = 61, // RT_CANTOU     can't open file (disk full / device / etc.)
		CANT_CLOSE = 62, // RT_CANTCL     can't close file (disk full / device / etc.)
		CANT_CREATE = 63, // RT_CANTCR     can't create file (disk full / device / etc.)
		CANT_DELETE = 64, // RT_CANTDE     can't delete file (disk full / device / etc.)
		BAD_QOP = 65, // RT_INVQOP     internal error, bad queue operation code
		BAD_NET = 66, // RT_NETERR     can't open ip for MT processing or bad attach NBUF
					  //     params
		CANT_TRUNCATE = 67, // RT_CANTTRUNC  can't truncate file now - perhaps it has index
		/// <summary>
		/// Codes 71 to 73 all mean that logging is not active.
		/// </summary>
		NOT_LOGGING_1 = 71, // RT_NOLOG    attempt to issue log related API calls without
		NOT_LOGGING_2 = 72, // RT_NOGID    A_STACK_API errors that say not logging at all
		NOT_LOGGING_3 = 73, // RT_NOMODE
		/// <summary>
		/// Can happen when several users share one log file.
		/// </summary>
		LOG_BUSY = 74, // RT_BUSY     log file busy - possible with multi-user shared
					   //     log file
		BAD_SERVER = 80, // RT_INVFTSER server has detected error in queued request
		BAD_REQUESTER = 81, // RT_INVFTSER server has detected error in queued request
		BAD_PHYSICAL = 82, // RT_BADPHYS filename not in A_ATTACH file table has dpb containing bad
						   //     diskprocess no.
		NO_DLL = 90, // RT_NODLL    can't locate DLL for file open
		BAD_DLL = 91, // RT_BADDLL   DLL found and opened but is not a valid Lorlemex DLL
		STACK = 99, // RT_STACK    internal error, problem in checking e.g. bad free list found in
		/// <summary>
		/// Some codes up to here only reserve numbers.
		/// </summary>
		INTERNAL = 100, // RT_INTERN       internal error, can't find user entry; which otherwise should be valid, perhaps user has detatched.
						//  some of these are TEMP codes etc. listed to prevent duplication with actual RT_codes

		// Names the callers use for the codes above.
		FileProcessedOk = OK,
		ErrNone = OK,
		NORMAL_SUCCESS = OK,
		ERR_NO_ERROR = OK,
		Success = OK,
		DiskFull = DISK_FULL,
		ErrNoKcbAvailable = NO_FILE,
		ErrPhyOpen = CANT_OPEN,
		Found = ALREADY_ATTACHED,
		/// <summary>
		/// The log-file trio must stay consecutive: callers test the range FULL..READ_ONLY.
		/// </summary>
		ERR_FM_LOGF_FULL = NOT_LOGGING_1,
		ERR_FM_LOGF_IO_ERROR = NOT_LOGGING_2,
		ERR_FM_LOGF_READ_ONLY = NOT_LOGGING_3,
		/// <summary>
		/// Roll-forward log lost, roll-back log lost, both lost: the same codes as the trio, so the
		/// indicator clears bit 1, bit 2 or both.
		/// </summary>
		ErrorDp1Dead = ERR_FM_LOGF_FULL,
		ErrorDp2Dead = ERR_FM_LOGF_IO_ERROR,
		ErrorFatal = ERR_FM_LOGF_READ_ONLY,
	};
}
