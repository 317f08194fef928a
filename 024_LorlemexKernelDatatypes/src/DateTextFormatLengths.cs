/*
 * One byte-sized length per date text format; values repeat (Format3, Format4, Format12 and
 * Format14 are all 6), so a length can't identify its format.
 */
namespace Lorlemex.Kernel.Datatypes;

public enum DateTextFormatLengths : byte
{
    Format1Length = 8,
    Format2Length = 29,
    Format3Length = 6,
    Format4Length = 6,
    Format5Length = 19,
    Format6Length = 10,
    Format7Length = 11,
    Format8Length = 10,
    Format9Length = 10,
    Format10Length = 8,
    Format11Length = 8,
    Format12Length = 6,
    Format13Length = 8,
    Format14Length = 6
}
