using System;
using System.IO;
using System.IO.Abstractions;
using Lorlemex.Common.IO;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    /// <summary>
    /// Text counterpart of BinaryFileReaderWriter; unlike that class, it does not wrap serializer
    /// errors with the file path.
    /// </summary>
    public class TextFileReaderWriter<TData> : ITextFileReaderWriter<TData> where TData : class
    {
        private readonly IFileSystem _fileSystem;
        private readonly ITextDataSerializer<TData> _serializer;

        public TextFileReaderWriter(
            IFileSystem fileSystem,
            ITextDataSerializer<TData> serializer)
        {
            _fileSystem = fileSystem ?? throw new ArgumentNullException(nameof(fileSystem));
            _serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));
        }

        public bool Exists(string filePath)
        {
            return _fileSystem.File.Exists(filePath);
        }

        public TData Read(string filePath)
        {
            using (var stream = _fileSystem.File.OpenRead(filePath))
            using (var reader = new StreamReader(stream))
            {
                return _serializer.DeSerialize(reader);
            }
        }

        public void ReadWrite(string filePath, Action<TData> predicate)
        {
            using (var stream = _fileSystem.File.Open(
                filePath,
                FileMode.Open,
                FileAccess.ReadWrite))
            {
                TData data;
                // leaveOpen is true so the stream survives the reader for the rewrite;
                // detectEncoding is false and the buffer is 1024 characters.
                using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8, false, 1024, true))
                {
                    data = _serializer.DeSerialize(reader);
                }

                predicate(data);

                stream.Seek(0, SeekOrigin.Begin);
                // Truncating removes leftover text when the rewritten content is shorter.
                stream.SetLength(0);

                // This StreamWriter uses its own default encoding, UTF-8, the same encoding used
                // for reading.
                using (var writer = new StreamWriter(stream))
                {
                    _serializer.Serialize(writer, data);
                }
            }
        }

        public void Create(string filePath, TData defaultData)
        {
            using (var stream = _fileSystem.File.Open(
                filePath,
                FileMode.Create,
                FileAccess.ReadWrite))
            {
                using (var writer = new StreamWriter(stream))
                {
                    _serializer.Serialize(writer, defaultData);
                }
            }
        }
    }
}
