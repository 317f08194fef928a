namespace Lorlemex.Kernel.Datatypes;

using System;

/// <summary>
/// Flags held in a byte. A flag is a mask: it is set when all its bits are set.
/// </summary>
public static class Bit
{
    public const byte FLG_00000001 = 0x01;
    public const byte FLG_00000002 = 0x02;
    public const byte FLG_00000004 = 0x04;
    public const byte FLG_00000008 = 0x08;
    public const byte FLG_00000010 = 0x10;
    public const byte FLG_00000020 = 0x20;
    public const byte FLG_00000040 = 0x40;
    public const byte FLG_00000080 = 0x80;

    public static bool IsSet(byte bits,long flag)
    {
        return (bits & flag) == flag;
    }

    /// <summary>
    /// Returns the byte with the flag set or cleared; the byte passed in is not changed.
    /// </summary>
    public static byte Set(byte bits,long flag,bool value)
    {
        return (byte)(value ? bits | flag : bits & ~flag);
    }

    public static void Set(ref byte bits,long flag,bool value)
    {
        bits = Set(bits,flag,value);
    }

    public static bool IsSet<T>(T bits,T flag) where T : struct, Enum
    {
        return bits.HasFlag(flag);
    }

    public static T Set<T>(T bits,T flag,bool value) where T : struct, Enum
    {
        var b = Convert.ToInt64(bits);
        var f = Convert.ToInt64(flag);

        return (T)Enum.ToObject(typeof(T),value ? b | f : b & ~f);
    }
}
