/*
 * Checks that the returning, by-ref and extension forms of Bit.Set change only the given flag and
 * give the same byte. IsSet agrees with each result, and enum flags are set and cleared the same
 * way.
 */
using Lorlemex.Kernel.Datatypes;
using Xunit;

namespace Lorlemex.Tests.KernelDatatypes;

public class BitTests
{
    [System.Flags]
    private enum Flags : byte { None = 0, A = 1, B = 4 }

    [Theory]
    [InlineData(0b0000_0000, 0x20, true, 0b0010_0000)]
    [InlineData(0b1010_0001, 0x20, true, 0b1010_0001)]
    [InlineData(0b1010_0001, 0x20, false, 0b1000_0001)]
    [InlineData(0b1111_1111, 0x80, false, 0b0111_1111)]
    public void Each_form_sets_and_clears_only_the_flag(byte start, long flag, bool value, byte expected)
    {
        Assert.Equal(expected, Bit.Set(start, flag: flag, value: value));

        var byRef = start;
        Bit.Set(ref byRef, flag, value);
        Assert.Equal(expected, byRef);

        var extension = start;
        extension.Set(flag, value);
        Assert.Equal(expected, extension);

        Assert.Equal(value, Bit.IsSet(expected, flag));
        Assert.Equal(value, expected.IsSet(flag));
    }

    [Fact]
    public void Enum_flags_are_set_and_cleared()
    {
        // Setting B on A gives A | B; clearing A then leaves B alone.
        var flags = Bit.Set(Flags.A, Flags.B, true);
        Assert.Equal(Flags.A | Flags.B, flags);
        Assert.True(Bit.IsSet(flags, Flags.B));

        flags = Bit.Set(flags, Flags.A, false);
        Assert.Equal(Flags.B, flags);
        Assert.False(Bit.IsSet(flags, Flags.A));
    }
}
