/*
 * Reads and writes user and privacy records in one per-company keyed data file and its index,
 * through an IRecordManager. When no Company is passed, the company comes from the CompanyContext.
 * Keys are built by the MakeKey helpers and records are passed through InvertRecord before they
 * are stored; every record read back is passed through InvertRecord again before it is wrapped in
 * a model. Single lookups match on the Id, Sht and group or company prefix only. Listing all users
 * walks the index backwards from an all-0xff key, with FindUser and
 * ReadKeyRecordSequentialFirstMod moving that key between reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Lorlemex.Kernel.Datatypes.Memory;
using static Lorlemex.Kernel.Datatypes.Text;
using Lorlemex.ServiceLayer.Entities.Kernel;
using Lorlemex.ServiceLayer.Keys.Kernel;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Parameters;

namespace Lorlemex.ServiceLayer.Services.Concrete.Kernel
{
	internal partial class PsfService : IPsfService, IDisposable
	{
		/// <summary>
		/// Record-type codes written into the Sht key field; ShtUser marks the main user record
		/// that FindUser looks for when listing.
		/// </summary>
		private const string ShtUser = "000";
		/// <summary>
		/// FindUser compares these bytes directly with the Sht field of keys read from the index.
		/// </summary>
		private static readonly byte[] ShtUserInvertedBytes = { 0xcf, 0xcf, 0xcf };
		private const string ShtUserJob = "011";
		private static readonly byte[] ShtUserJobInvertedBytes = { 0xcf, 0xce, 0xce };
		private const string ShtUserEmail = "012";
		private static readonly byte[] ShtUserEmailInvertedBytes = { 0xcf, 0xce, 0xcd };
		private const string ShtUserWindowsId = "013";
		private static readonly byte[] ShtUserWindowsIdInvertedBytes = { 0xcf, 0xce, 0xcc };
		private const string ShtWinExcl = "009";
		private const string ShtWinIncl = "014";
		/// <summary>
		/// Both names are shared by every method; only the company id paired with them by
		/// CompanyDataFile and CompanyIndexFile selects the physical files.
		/// </summary>
		private static readonly DataFilename _dataFilename = new DataFilename("axispsdf");
		private static readonly IndexFilename _indexFilename = new IndexFilename("axispsif");

		/// <summary>
		/// Each span wraps the same static array, so writing through one would change it for every
		/// later use.
		/// </summary>
		private Span<byte> ShtUserInverted => new Span<byte>(ShtUserInvertedBytes);
		private Span<byte> ShtUserJobInverted => new Span<byte>(ShtUserJobInvertedBytes);
		private Span<byte> ShtUserEmailInverted => new Span<byte>(ShtUserEmailInvertedBytes);
		private Span<byte> ShtUserWindowsIdInverted => new Span<byte>(ShtUserWindowsIdInvertedBytes);

		private readonly IRecordManager _recordManager;
		private readonly CompanyContext _companyContext;

		public PsfService(IRecordManager recordManager, CompanyContext companyContext)
		{
			_recordManager = recordManager;
			_companyContext = companyContext;
		}

		/* * * * * * * * * *
		 * PSF_CONTAINS_RECS
		 * * * * * * * * * *
		 */
		public bool ContainsRecords() => ContainsRecords(_companyContext.LoadedCompany);

		/* * * * * * * * *
		 * PSF_CREATE_USER
		 * * * * * * * * *
		 */
		public TXK_PSF0Model CreateUser(string userId, string password, string group, string description, string gid)
			=> CreateUser(_companyContext.LoadedCompany, userId, password, group, description, gid);

		/// <summary>
		/// Builds the record in plain form, inverts it in place, and adds it with its key. It
		/// returns a model holding the new record number and a re-inverted copy, or null when
		/// AddKeyRecord fails.
		/// </summary>
		public TXK_PSF0Model CreateUser(Company company, string userId, string password, string group, string description, string gid)
		{
			// Both checks throw ArgumentNullException for empty or whitespace text as well as for
			// null.
			if (string.IsNullOrWhiteSpace(userId))
				throw new ArgumentNullException(nameof(userId), "userid must not be null or whitespace");
			if (string.IsNullOrWhiteSpace(gid))
				throw new ArgumentNullException(nameof(gid), "gid must not be null or whitespace");

			var record = new TXK_PSF0Model(0, new TXK_PSF0());
			record.Userid = userId.ToUpper();
			// The ?. lets a null password or group through instead of throwing.
			record.Filename = password?.ToUpper();
			record.Sht = ShtUser;
			record.Group = group?.ToUpper();
			record.Desc = description;
			record.Id = gid.ToUpper();

			// The key is built from the upper-cased id and gid, with the password as passed.
			var keyRef = MakeKeyUs(userId.ToUpper(), ShtUser, gid.ToUpper(), password);

			// After this in-place inversion the model holds the stored form, which is why the
			// return below wraps a copy inverted back.
			InvertRecord(ref record.UnderlyingRecord);

			var dataFile = new CompanyDataFile(company.CompanyId, _dataFilename);
			if (!_recordManager.AddKeyRecord(dataFile,
											new CompanyIndexFile(company.CompanyId, _indexFilename),
											keyRef,
											record.UnderlyingRecord,
											out var rrn))
				return null;

			// The new record number is unlocked before returning; the failure path makes no unlock
			// call.
			_recordManager.Unlock(dataFile, rrn);
			// The by-value InvertRecord converts a copy, leaving record.UnderlyingRecord in stored
			// form.
			return new TXK_PSF0Model(rrn, InvertRecord(record.UnderlyingRecord));
		}

		/* * * * * * * * * * * * * 
		 * PSF_CREATE_WINDOWS_USER
		 * * * * * * * * * * * * * 
		 */
		public TXK_PSF_WINIDModel CreateWindowsUserId(string userId, string password, string gid, string windowsId)
			=> CreateWindowsUserId(_companyContext.LoadedCompany, userId, password, gid, windowsId);

		/// <summary>
		/// Same flow as CreateUser for the Windows id record type. The Windows id is stored without
		/// upper-casing and is not part of the key.
		/// </summary>
		public TXK_PSF_WINIDModel CreateWindowsUserId(Company company, string userId, string password, string gid, string windowsId)
		{
			if (string.IsNullOrWhiteSpace(userId))
				throw new ArgumentNullException(nameof(userId), "userid must not be null or whitespace");
			if (string.IsNullOrWhiteSpace(gid))
				throw new ArgumentNullException(nameof(gid), "gid must not be null or whitespace");

			var record = new TXK_PSF_WINIDModel(0, new TXK_PSF_WINID());
			record.Id = userId.ToUpper();
			record.Pwd = password?.ToUpper();
			record.Sht = ShtUserWindowsId;
			record.Gid = gid.ToUpper();
			record.Winuserid = windowsId;

			var keyRef = MakeKeyUs(userId.ToUpper(), ShtUserWindowsId, gid.ToUpper(), password);

			InvertRecord(ref record.UnderlyingRecord);

			var dataFile = new CompanyDataFile(company.CompanyId, _dataFilename);
			if (!_recordManager.AddKeyRecord(dataFile,
											new CompanyIndexFile(company.CompanyId, _indexFilename),
											keyRef,
											record.UnderlyingRecord,
											out var rrn))
				return null;

			_recordManager.Unlock(dataFile, rrn);
			return new TXK_PSF_WINIDModel(rrn, InvertRecord(record.UnderlyingRecord));
		}

		/* * * * *
		 * Reading
		 * * * * *
		 */
		public IEnumerable<TXK_PSF0Model> ReadUsers() => ReadUsers(_companyContext.LoadedCompany);

		public unsafe IEnumerable<TXK_PSF0Model> ReadUsers(Company company)
		{
			var companyDataFile = new CompanyDataFile(company.CompanyId, _dataFilename);
			var companyIndexFile = new CompanyIndexFile(company.CompanyId, _indexFilename);

			var record = new TXK_PSF0();
			var keyRef = new TXK_PSF_KEY_US();
			// An all-0xff key is the start marker, which ReadKeyRecordSequentialFirstMod accepts
			// unchanged, so the first backwards read starts from it.
			MemSet((byte*)&keyRef, 0xff, Marshal.SizeOf<TXK_PSF_KEY_US>());

			var result = new List<TXK_PSF0Model>();
			// FindUser updates keyRef and record in place, so the loop's position lives in them;
			// the loop ends when FindUser returns false.
			while (FindUser(ref keyRef, ref record, companyDataFile, companyIndexFile))
			{
				// The record number is not kept (0). The by-value InvertRecord converts a copy, so
				// record itself stays in stored form.
				result.Add(new TXK_PSF0Model(0, InvertRecord(record)));
			}

			return result;
		}

		/* * * * * * * *
		 * PSF_READ_USER
		 * * * * * * * *
		 */
		public TXK_PSF0Model ReadUser(string userId, string gid) => ReadUser(_companyContext.LoadedCompany, userId, gid);

		public TXK_PSF0Model ReadUser(Company company, string userId, string gid)
		{
			// Built without a password; lookups do not upper-case userId or gid.
			var keyRef = MakeKeyUs(userId, ShtUser, gid);
			// The prefix length covers Id, Sht and Gid only, so Pwd and Sp1, left at the 0x20 fill
			// and not inverted by this MakeKeyUs overload, do not affect the match.
			var result = _recordManager.ReadKeyRecordSequentialFirst<TXK_PSF0, TXK_PSF_KEY_US>(
				new CompanyDataFile(company.CompanyId, _dataFilename),
				new CompanyIndexFile(company.CompanyId, _indexFilename),
				keyRef,
				keyRef.Id.Length + keyRef.Sht.Length + keyRef.Gid.Length);

			// Null when no record matches the prefix.
			return result is null
				? null
				: new TXK_PSF0Model(result.RandomRecordNumber, InvertRecord(result.Record));
		}

		/* * * * * * * * * *
		 * PSF_READ_USER_JOB
		 * * * * * * * * * *
		 */
		public TXK_PSF_JOBModel ReadUserJobDescription(string userId, string gid)
		{
			// Same prefix lookup as ReadUser, but selecting the job record type.
			var keyRef = MakeKeyUs(userId, ShtUserJob, gid);
			var result = _recordManager.ReadKeyRecordSequentialFirst<TXK_PSF_JOB, TXK_PSF_KEY_US>(
				new CompanyDataFile(_companyContext.LoadedCompany.CompanyId, _dataFilename),
				new CompanyIndexFile(_companyContext.LoadedCompany.CompanyId, _indexFilename),
				keyRef,
				keyRef.Id.Length + keyRef.Sht.Length + keyRef.Gid.Length);

			return result is null
				? null
				: new TXK_PSF_JOBModel(result.RandomRecordNumber, InvertRecord(result.Record));
		}

		/* * * * * * * * * * *
		 * PSF_READ_USER_EMAIL
		 * * * * * * * * * * *
		 */
		public TXK_PSF_EMAILModel ReadUserEmailAddress(string userId, string gid)
		{
			// Same prefix lookup, selecting the email record type.
			var keyRef = MakeKeyUs(userId, ShtUserEmail, gid);
			var result = _recordManager.ReadKeyRecordSequentialFirst<TXK_PSF_EMAIL, TXK_PSF_KEY_US>(
				new CompanyDataFile(_companyContext.LoadedCompany.CompanyId, _dataFilename),
				new CompanyIndexFile(_companyContext.LoadedCompany.CompanyId, _indexFilename),
				keyRef,
				keyRef.Id.Length + keyRef.Sht.Length + keyRef.Gid.Length);

			return result is null
				? null
				: new TXK_PSF_EMAILModel(result.RandomRecordNumber, InvertRecord(result.Record));
		}

		/* * * * * * * * * * * * * * 
		 * PSF_READ_USER_WINDOWS_USER
		 * * * * * * * * * * * * * * 
		 */
		public TXK_PSF_WINIDModel ReadUserWindowsUsername(string userId, string gid)
		{
			// Same prefix lookup, selecting the Windows id record type written by
			// CreateWindowsUserId.
			var keyRef = MakeKeyUs(userId, ShtUserWindowsId, gid);
			var result = _recordManager.ReadKeyRecordSequentialFirst<TXK_PSF_WINID, TXK_PSF_KEY_US>(
				new CompanyDataFile(_companyContext.LoadedCompany.CompanyId, _dataFilename),
				new CompanyIndexFile(_companyContext.LoadedCompany.CompanyId, _indexFilename),
				keyRef,
				keyRef.Id.Length + keyRef.Sht.Length + keyRef.Gid.Length);

			return result is null
				? null
				: new TXK_PSF_WINIDModel(result.RandomRecordNumber, InvertRecord(result.Record));
		}

		/* * * * * * * * * * * * * *
		 * PSF_READ_PRIVACY_WIN_INCL
		 * * * * * * * * * * * * * *
		 */
		public IEnumerable<TXK_PSF_WININCLModel> ReadPrivacyWindowsInclusions(string id, string companyId)
		{
			// The match is on Id, Sht and Cid. Cid comes from the companyId argument, while the
			// files are always those of the loaded company.
			var keyRef = MakeKeySht(id, ShtWinIncl, companyId);
			var result = _recordManager.ReadKeyRecordSequential<TXK_PSF_WININCL, TXK_PSF_KEY_SHT>(
				new CompanyDataFile(_companyContext.LoadedCompany.CompanyId, _dataFilename),
				new CompanyIndexFile(_companyContext.LoadedCompany.CompanyId, _indexFilename),
				keyRef,
				keyRef.Id.Length + keyRef.Sht.Length + keyRef.Cid.Length);

			// A null result becomes an empty list. Otherwise Select is lazy, so records are
			// inverted only as the caller enumerates, and each enumeration repeats it.
			return result is null
				? new List<TXK_PSF_WININCLModel>()
				: result.Select(r => new TXK_PSF_WININCLModel(r.RandomRecordNumber, InvertRecord(r.Record)));
		}

		/* * * * * * * * * * * * * *
		 * PSF_READ_PRIVACY_WIN_EXCL
		 * * * * * * * * * * * * * *
		 */
		public IEnumerable<TXK_PSF_WINEXCLModel> ReadPrivacyWindowsExclusions(string id, string companyId)
		{
			// Same as the inclusions read, with the exclusion record type.
			var keyRef = MakeKeySht(id, ShtWinExcl, companyId);
			var result = _recordManager.ReadKeyRecordSequential<TXK_PSF_WINEXCL, TXK_PSF_KEY_SHT>(
				new CompanyDataFile(_companyContext.LoadedCompany.CompanyId, _dataFilename),
				new CompanyIndexFile(_companyContext.LoadedCompany.CompanyId, _indexFilename),
				keyRef,
				keyRef.Id.Length + keyRef.Sht.Length + keyRef.Cid.Length);

			return result is null
				? new List<TXK_PSF_WINEXCLModel>()
				: result.Select(r => new TXK_PSF_WINEXCLModel(r.RandomRecordNumber, InvertRecord(r.Record)));
		}

		/* * * * * * * * * *
		 * Helper Functions
		 * * * * * * * * * *
		 */

		private unsafe TXK_PSF_KEY_US MakeKeyUs(string userId, string sht, string gid)
		{
			var keyRef = new TXK_PSF_KEY_US();

			// The 0x20 fill gives every byte a defined value, including Pwd and Sp1, which this
			// overload never sets or inverts.
			MemSet((byte*)&keyRef, 0x20, Unsafe.SizeOf<TXK_PSF_KEY_US>());

			// Id is padded with 0x20, while Sht and Gid are padded with 0x00.
			ToKey(userId, keyRef.Id, 'L', 0x20);
			ToKey(sht, keyRef.Sht, 'L', 0x00);
			ToKey(gid, keyRef.Gid, 'L', 0x00);

			Invert(keyRef.Id);
			Invert(keyRef.Sht);
			Invert(keyRef.Gid);

			return keyRef;
		}

		private unsafe TXK_PSF_KEY_US MakeKeyUs(string userId, string sht, string gid, string pwd)
		{
			var keyRef = new TXK_PSF_KEY_US();

			MemSet((byte*)&keyRef, 0x20, Unsafe.SizeOf<TXK_PSF_KEY_US>());

			ToKey(userId, keyRef.Id, 'L', 0x20);
			ToKey(sht, keyRef.Sht, 'L', 0x00);
			ToKey(gid, keyRef.Gid, 'L', 0x00);
			// A null or whitespace password leaves Pwd at the 0x20 fill, which is still inverted
			// below.
			if (!string.IsNullOrWhiteSpace(pwd))
				ToKey(pwd, keyRef.Pwd, 'L', 0x20);

			// Sp1 is set to 0x00 before inversion, so its stored form differs from the 0x20 fill.
			keyRef.Sp1.Fill((byte)0x00);

			Invert(keyRef.Id);
			Invert(keyRef.Sht);
			Invert(keyRef.Gid);
			Invert(keyRef.Pwd);
			Invert(keyRef.Sp1);

			return keyRef;
		}

		/// <summary>
		/// Builds a privacy key in the same way as the three-argument MakeKeyUs, with a company id
		/// in place of the group.
		/// </summary>
		private unsafe TXK_PSF_KEY_SHT MakeKeySht(string id, string sht, string cid)
		{
			var keyRef = new TXK_PSF_KEY_SHT();

			MemSet((byte*)&keyRef, 0x20, Unsafe.SizeOf<TXK_PSF_KEY_SHT>());

			ToKey(id, keyRef.Id, 'L', 0x20);
			ToKey(sht, keyRef.Sht, 'L', 0x00);
			ToKey(cid, keyRef.Cid, 'L', 0x00);

			Invert(keyRef.Id);
			Invert(keyRef.Sht);
			Invert(keyRef.Cid);

			return keyRef;
		}

		/// <summary>
		/// Returns true without change for an all-0xff key. Otherwise it zeroes Sht when Id is not
		/// all 0xff, sets Gid, Pwd and Sp1 to 0xff, and returns false only if the whole key is now
		/// all 0xff. Example: with Id and Sht all 0xff and any Gid, the key becomes all 0xff and
		/// the result is false, which ends FindUser. With an Id that is not all 0xff, Sht becomes
		/// zero and the result is true.
		/// </summary>
		internal static unsafe bool ReadKeyRecordSequentialFirstMod(ref TXK_PSF_KEY_US keyRef)
		{
			var keyRefPtr = Unsafe.AsPointer(ref keyRef);
			if (CheckAll(0xff, (System.IntPtr)keyRefPtr, Unsafe.SizeOf<TXK_PSF_KEY_US>()))
				return true;

			if (!CheckAll(0xff, keyRef.Id))
				keyRef.Sht.Fill(0x00);

			keyRef.Gid.Fill(0xff);
			keyRef.Pwd.Fill(0xff);
			keyRef.Sp1.Fill(0xff);

			return !CheckAll(0xff, (System.IntPtr)keyRefPtr, Unsafe.SizeOf<TXK_PSF_KEY_US>());
		}

		/// <summary>
		/// Reads backwards until a key's Id differs from the starting Id and its Sht equals the
		/// user code, then returns that record through recRef with keyRef at its key. Returns false
		/// when a read finds nothing or the key can no longer be moved.
		/// </summary>
		private bool FindUser(ref TXK_PSF_KEY_US keyRef, ref TXK_PSF0 recRef, CompanyDataFile companyDataFile, CompanyIndexFile companyIndexFile)
		{
			var userIndicator = false;

			if (!ReadKeyRecordSequentialFirstMod(ref keyRef))
				return false;

			// Holds the starting Id for comparison; it is not updated inside the loop.
			TXK_PSF_KEY_US xpsfUs = keyRef;

			while (true)
			{
				// The fields compared next are those keyRef holds after this call.
				var rrnRecord = _recordManager.ReadKeyRecordSequentialBackwards<TXK_PSF0, TXK_PSF_KEY_US>(companyDataFile, companyIndexFile, ref keyRef);
				if (rrnRecord is null)
					return false;

				if (!keyRef.Id.SequenceEqual(xpsfUs.Id))
				{
					// A new Id whose record is a user record is the result.
					if (keyRef.Sht.SequenceEqual(ShtUserInverted))
					{
						recRef = rrnRecord.Record;
						return true;
					}
					else if (!userIndicator)
					{
						// Otherwise the key is moved to this Id's user-type position and read
						// again once; userIndicator stops a second retry in a row.
						ShtUserInverted.CopyTo(keyRef.Sht);
						keyRef.Gid.Fill(0xff);
						keyRef.Pwd.Fill(0xff);
						keyRef.Sp1.Fill(0xff);
						userIndicator = true;
						continue;
					}
					else
						userIndicator = false;
				}

				// False means the key became all 0xff, so there is nothing further to read.
				if (!ReadKeyRecordSequentialFirstMod(ref keyRef))
					break;
			}

			return false;
		}

		/// <summary>
		/// T is taken by value, so only this local copy is inverted and returned; the caller's
		/// value is unchanged.
		/// </summary>
		private unsafe T InvertRecord<T>(T rec) where T : struct
		{
			void* ptr = Unsafe.AsPointer(ref rec);
			Invert(new Span<byte>(ptr, Unsafe.SizeOf<T>()));

			return rec;
		}

		/// <summary>
		/// Inverts the caller's struct in place and also returns a copy of the result.
		/// </summary>
		private unsafe T InvertRecord<T>(ref T rec) where T : struct
		{
			void* ptr = Unsafe.AsPointer(ref rec);
			Invert(new Span<byte>(ptr, Unsafe.SizeOf<T>()));

			return rec;
		}

		/// <summary>
		/// Disposes the record manager given to the constructor; ?. skips a null manager.
		/// </summary>
		public void Dispose()
		{
			((IDisposable)_recordManager)?.Dispose();
		}
	}
}
