/*
 * Declares reading T from a text stream and writing T to one.
 */
using System.IO;

namespace Lorlemex.Common.IO
{
    public interface ITextDataSerializer<T>
    {
        T DeSerialize(StreamReader reader);

        void Serialize(StreamWriter writer, T data);
    }
}
