/*
 * Converts a T to and from binary stream data, using one reader or writer per call.
 */
using System.IO;

namespace Lorlemex.Common.IO
{
    public interface IBinaryDataSerializer<T>
    {
        T DeSerialize(BinaryReader reader);

        void Serialize(BinaryWriter writer, T data);
    }
}
