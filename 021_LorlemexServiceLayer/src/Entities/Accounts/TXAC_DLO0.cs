/*
 * Gives a 256-byte record a 15-byte Des span at offset 0, the same leading layout as TXAC_DEP0.
 * The remaining 241 bytes are exposed as Sp1, and both spans write straight into the struct's own
 * storage.
 */
using System.Runtime.InteropServices;

#region ReSharper warnings
#pragma warning disable 169
#pragma warning disable 649
#endregion

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_DLO0
    {
		#region Struct Fields

		[FieldOffset(0)]
		private fixed byte _des[15];

		[FieldOffset(15)]
		private fixed byte _sp1[241];

		#endregion Struct Fields

		#region Properties

		public System.Span<byte> Des => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _des[0], 15);
        public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1[0], 241);

		#endregion Properties

	}
}
