/*
 * Converts between strings and fixed-size UTF-16 byte buffers padded with spaces. Both justifying
 * methods route to ToText, which pads the whole buffer and then copies in the encoded string;
 * ToStringUnpadded decodes and trims.
 */
namespace Lorlemex.Kernel.Datatypes;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

public static class WText
{
    public static unsafe string ToString(Span<byte> text)
    {
        // Indexing element 0 throws on an empty span, so an empty buffer is never decoded.
        fixed(byte* p = &text[0])
        {
            return Encoding.Unicode.GetString(p,text.Length);
        }
    }

    public static string ToStringUnpadded(Span<byte> text)
    {
        return ToString(text).Trim();
    }
    
    public static void ToTextLeftJustified(string str,Span<byte> dest)
    {
        ToText(str,dest,'L',' ');
    }
    
    public static void ToTextRightJustified(string str,Span<byte> dest)
    {
        ToText(str,dest,'R',' ');
    }

    private static void ToText(string str,Span<byte> dest,char justification,char fill)
    {
        if(dest == null)
        {
            throw new ArgumentNullException(nameof(dest));
        }

        if(dest.Length == 0)
        {
            throw new ArgumentException("Zero length arrays are unsupported");
        }
               
        if(dest.Length % 2 != 0)
        {
            throw new ArgumentException("Destination length is not a multiple of 2 for a UTF-16 buffer");
        }
        
        // Every char slot gets the fill character first, so positions the string doesn't reach
        // stay padded.
        MemoryMarshal.Cast<byte,char>(dest).Fill(fill);

        if(string.IsNullOrWhiteSpace(str))
        {
            return;
        }

        var b = Encoding.Unicode.GetBytes(str);

        var length = b.Length;
        
        // A string too long for the buffer is cut to its first dest.Length bytes under either
        // justification.
        if(length > dest.Length)
        {
            length = dest.Length;
        }

        switch(justification)
        {
            case 'L' :
                b.AsSpan().Slice(0,length).CopyTo(dest);
                break;

            case 'R' :
                // Example: "ABC" encodes to 6 bytes; in a 10-byte buffer the copy starts at byte
                // 4, leaving two leading spaces.
                var temp = dest.Slice(dest.Length - length);
                b.AsSpan().Slice(0,length).CopyTo(temp);
                break;

            default :
                throw new ArgumentException($"Invalid value {justification}",nameof(justification));
        }
    }
}
