/*
 * Names four time text formats; TextHHMMSSColons is an alias of Format3.
 */
namespace Lorlemex.Kernel.Datatypes;

public enum TimeTextFormat
{
    Format1,
    Format2,
    Format3,
    Format4,
    TextHHMMSSColons = Format3
}
