namespace Lorlemex.Kernel.Datatypes;

using System;

/// <summary>
/// Extension forms of Text. They live apart from Text so that files importing Text with
/// "using static" still see the plain forms under the same names.
/// </summary>
public static class TextExtensions
{
    public static string ToStringUnpadded(this Span<byte> text) => Text.ToStringUnpadded(text);

    public static void ToTextLeftJustified(this string str,Span<byte> dest) => Text.ToTextLeftJustified(str,dest);

    public static void ToTextRightJustified(this string str,Span<byte> dest) => Text.ToTextRightJustified(str,dest);

    /// <summary>
    /// Zero-filled decimal digits filling the field, as numbers stand in keys.
    /// </summary>
    public static void ToText(this uint value,Span<byte> dest) => Text.ToText(value,dest,NumericTextFormat.TextZeroFilled);
}
