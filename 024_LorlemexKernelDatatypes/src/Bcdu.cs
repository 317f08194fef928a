namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One byte of packed binary coded decimal: two digits, the high nibble first, so 0x38 is 38.
/// </summary>
[StructLayout(LayoutKind.Sequential,Size = 1)]
public readonly struct Bcdu
{
    private readonly byte _value;

    private Bcdu(byte value)
    {
        _value = value;
    }

    /// <summary>
    /// Takes the byte as stored, e.g. 0x38.
    /// </summary>
    public static explicit operator Bcdu(byte value) => new Bcdu(value);

    /// <summary>
    /// Gives the number the two digits stand for, e.g. 38.
    /// </summary>
    public static implicit operator byte(Bcdu value) => value.ToByte();

    public byte ToByte() => (byte)(FromBcd(_value));

    /// <summary>
    /// All the digits, first byte first: 0x05,0x20 gives 520.
    /// </summary>
    public static uint ToUint(ReadOnlySpan<Bcdu> value)
    {
        uint result = 0;

        foreach(var b in value)
        {
            result = result * 100 + b.ToByte();
        }

        return result;
    }

    /// <summary>
    /// The digits of the first length bytes as a decimal number: 0x05,0x20 gives 520.
    /// </summary>
    public static decimal ToDecimal(ReadOnlySpan<Bcdu> value,byte length)
    {
        decimal result = 0;

        foreach(var b in value.Slice(0,length))
        {
            result = result * 100 + b.ToByte();
        }

        return result;
    }

    public override string ToString() => _value.ToString("X2");

    internal static int FromBcd(byte value) => (value >> 4) * 10 + (value & 0x0f);

    internal static byte ToBcd(int value) => (byte)(((value / 10) % 10) << 4 | (value % 10));
}
