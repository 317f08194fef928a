namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Collections.Generic;

/// <summary>
/// Free-form text stored as lines of a fixed width back to back.
/// </summary>
public static class Freeform
{
    /// <summary>
    /// Cuts the source into at most lines blocks of width bytes. Blocks stop at the end of the
    /// source, so the last one may be shorter and there may be fewer than asked for.
    /// </summary>
    public static List<byte[]> ToBlock(Span<byte> src,int width,int lines)
    {
        var result = new List<byte[]>();

        for(var i = 0;i < lines && i * width < src.Length;i++)
        {
            var start = i * width;
            result.Add(src.Slice(start,Math.Min(width,src.Length - start)).ToArray());
        }

        return result;
    }
}
