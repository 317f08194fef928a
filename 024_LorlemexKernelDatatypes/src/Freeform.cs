namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Collections.Generic;

/// <summary>
/// Free-form text stored as lines of a fixed width back to back.
/// </summary>
public static class Freeform
{
    /// <summary>
    /// Cuts the source into lines blocks of width bytes. Blocks stop at the end of the source,
    /// so the block it ends in may be shorter and any block past its end is empty.
    /// </summary>
    public static List<byte[]> ToBlock(Span<byte> src,int width,int lines)
    {
        var result = new List<byte[]>();

        for(var i = 0;i < lines;i++)
        {
            var start = Math.Min(i * width,src.Length);
            result.Add(src.Slice(start,Math.Min(width,src.Length - start)).ToArray());
        }

        return result;
    }
}
