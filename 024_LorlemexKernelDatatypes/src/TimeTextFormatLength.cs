/*
 * One byte-sized length per time text format, Format1 through Format4.
 */
namespace Lorlemex.Kernel.Datatypes;

public enum TimeTextFormatLength : byte
{
    Format1Length = 5,
    Format2Length = 8,
    Format3Length = 6,
    Format4Length = 4
}
