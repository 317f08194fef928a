/*
 * Names fourteen date text formats; TextYYMMDDCopulae shares Format3's value rather than adding
 * one.
 */
namespace Lorlemex.Kernel.Datatypes;

public enum DateTextFormat
{
    Format1,
    Format2,
    Format3,
    Format4,
    Format5,
    Format6,
    Format7,
    Format8,
    Format9,
    Format10,
    Format11,
    Format12,
    Format13,
    Format14,
    TextYYMMDDCopulae = Format3
}
