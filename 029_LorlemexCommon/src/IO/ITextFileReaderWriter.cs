/*
 * Declares checking, reading, creating and action-based read-write of text files holding T.
 */
using System;

namespace Lorlemex.Common.IO
{
    public interface ITextFileReaderWriter<T>
    {
        bool Exists(string filePath);

        T Read(string filePath);

        void ReadWrite(string filePath, Action<T> predicate);

        void Create(string filePath, T defaultData);
    }
}
