namespace Lorlemex.Kernel.Datatypes;

public enum NumericTextFormat
{
    /// <summary>
    /// Numbering starts at 1, so zero matches no format.
    /// </summary>
    DecimalRightJustified = 1,
    DecimalRightJustifiedZeroFill = 2,
    HexRightJustified = 3,
    HexRightJustifiedZeroFill = 4,
    PackedDecimal = 5,
    PackedHexidecimal = 6
}
