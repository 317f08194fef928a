namespace Lorlemex.Kernel.Datatypes;

public enum NumericTextFormat
{
    /// <summary>
    /// Numbering starts at 1; zero is LeftJustified, the digits at the start with NULs after them.
    /// </summary>
    LeftJustified = 0,
    DecimalRightJustified = 1,
    DecimalRightJustifiedZeroFill = 2,
    HexRightJustified = 3,
    HexRightJustifiedZeroFill = 4,
    PackedDecimal = 5,
    PackedHexidecimal = 6,
    TextZeroFilled = DecimalRightJustifiedZeroFill
}
