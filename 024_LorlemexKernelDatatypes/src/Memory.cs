namespace Lorlemex.Kernel.Datatypes;

using System;

/// <summary>
/// Raw memory helpers in the manner of the C library functions, on pointers and spans.
/// </summary>
public static unsafe class Memory
{
    /// <summary>
    /// Compares length bytes as unsigned values: negative, zero or positive like memcmp.
    /// </summary>
    public static int MemCompare(IntPtr a,IntPtr b,int length)
    {
        return new ReadOnlySpan<byte>((void*)a,length).SequenceCompareTo(new ReadOnlySpan<byte>((void*)b,length));
    }

    public static void MemCopy(byte* dest,byte* src,int length)
    {
        Buffer.MemoryCopy(src,dest,length,length);
    }

    /// <summary>
    /// Fills length bytes with the low byte of value and returns dest, like memset.
    /// </summary>
    public static IntPtr MemSet(byte* dest,int value,int length)
    {
        new Span<byte>(dest,length).Fill((byte)value);

        return (IntPtr)dest;
    }

    /// <summary>
    /// True when every one of the length bytes equals value.
    /// </summary>
    public static bool CheckAll(byte value,IntPtr data,int length)
    {
        return CheckAll(value,new Span<byte>((void*)data,length));
    }

    public static bool CheckAll(byte value,Span<byte> data)
    {
        return data.IndexOfAnyExcept(value) < 0;
    }

    public static void Zero(IntPtr dest,int length)
    {
        new Span<byte>((void*)dest,length).Clear();
    }

    /// <summary>
    /// Inverts every bit in place.
    /// </summary>
    public static void Invert(Span<byte> data)
    {
        for(var i = 0;i < data.Length;i++)
        {
            data[i] = (byte)~data[i];
        }
    }

    /// <summary>
    /// Rotates the eight bits; the count is taken modulo 8.
    /// </summary>
    public static byte RotateByteLeft(byte value,int count)
    {
        count &= 7;

        return (byte)((value << count) | (value >> (8 - count)));
    }

    public static byte RotateByteRight(byte value,int count)
    {
        count &= 7;

        return (byte)((value >> count) | (value << (8 - count)));
    }
}
