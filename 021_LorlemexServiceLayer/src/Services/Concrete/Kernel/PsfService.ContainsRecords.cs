using System.Runtime.CompilerServices;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Entities.Kernel;
using Lorlemex.ServiceLayer.Keys.Kernel;
using static Lorlemex.Kernel.Datatypes.Memory;

namespace Lorlemex.ServiceLayer.Services.Concrete.Kernel
{
	internal partial class PsfService
	{
		/* * * * * * * * * *
		 * PSF_CONTAINS_RECS
		 * * * * * * * * * *
		 */
		/// <summary>
		/// True when the company's password file holds at least one record: reading backwards from
		/// the highest possible key, as ReadUsers starts, finds one.
		/// </summary>
		public unsafe bool ContainsRecords(Company company)
		{
			var keyRef = new TXK_PSF_KEY_US();
			MemSet((byte*)&keyRef, 0xff, Unsafe.SizeOf<TXK_PSF_KEY_US>());

			return _recordManager.ReadKeyRecordSequentialBackwards<TXK_PSF0, TXK_PSF_KEY_US>(
				new CompanyDataFile(company.CompanyId, _dataFilename),
				new CompanyIndexFile(company.CompanyId, _indexFilename),
				ref keyRef) != null;
		}
	}
}
