/*
 * Has the same 256-byte explicit layout as its sibling record. Bytes 0 to 14 are exposed as a
 * mutable Description span, and the trailing 241 bytes are not reachable from outside.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.Modules.Stock.EntryWizard.Entities;

public interface ITXACSAD0
{
	Span<byte> Description { get; }
}

[StructLayout(LayoutKind.Explicit, Size = 256)]
public unsafe struct TXACSAD0 : ITXACSAD0
{
	[FieldOffset(0)]
	private fixed byte _des[15];

	[FieldOffset(15)]
	private fixed byte _misc[241];

	public Span<byte> Description
	{
		get
		{
			fixed (byte* des = _des)
				return new Span<byte>(des, 15);
		}
	}
}
