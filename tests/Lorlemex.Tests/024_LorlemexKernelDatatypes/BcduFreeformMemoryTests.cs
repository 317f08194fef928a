/*
 * Checks BCD byte conversion, splitting of a byte source into fixed-width line blocks, and
 * single-byte bit rotation.
 */
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Xunit;

namespace Lorlemex.Tests.KernelDatatypes;

public class BcduFreeformMemoryTests
{
    [Fact]
    public void Bcd_bytes_give_their_decimal_digits()
    {
        var version = new byte[] { 0x05, 0x20 };

        // The BCD bytes 0x05 and 0x20 hold the digits 0, 5, 2, 0, which give 520. The single byte
        // 0x38 gives 38.
        Assert.Equal(520u, Bcdu.ToUint(MemoryMarshal.Cast<byte, Bcdu>(version)));
        Assert.Equal(520m, Bcdu.ToDecimal(MemoryMarshal.Cast<byte, Bcdu>(version), 2));
        Assert.Equal(38, ((Bcdu)0x38).ToByte());
    }

    [Theory]
    [InlineData(100, 30, 6, new[] { 30, 30, 30, 10, 0, 0 })]
    [InlineData(60, 30, 1, new[] { 30 })]
    public void Freeform_gives_lines_blocks_empty_past_the_end_of_the_source(int size, int width, int lines, int[] expected)
    {
        var blocks = Freeform.ToBlock(new byte[size], width, lines);

        Assert.Equal(expected, blocks.Select(b => b.Length));
    }

    [Fact]
    public void Rotating_back_restores_the_byte()
    {
        // Rotating 1010_0000 left by one carries the top bit round to bit 0, giving 0100_0001.
        // Rotating right by one undoes it.
        Assert.Equal(0b0100_0001, Memory.RotateByteLeft(0b1010_0000, 1));
        Assert.Equal(0b1010_0000, Memory.RotateByteRight(0b0100_0001, 1));
    }
}
