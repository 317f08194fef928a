using System;
using System.IO;
using System.IO.Abstractions;
using Lorlemex.Common.IO;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    /// <summary>
    /// Reads, rewrites and creates binary data files through a pluggable serializer, so the format
    /// lives only in the serializer.
    /// </summary>
    public class BinaryFileReaderWriter<T> : IBinaryFileReaderWriter<T> where T : class
    {
        private readonly IFileSystem _fileSystem;
        private readonly IBinaryDataSerializer<T> _serializer;

        public BinaryFileReaderWriter(
            IFileSystem fileSystem,
            IBinaryDataSerializer<T> serializer)
        {
            _fileSystem = fileSystem ?? throw new ArgumentNullException(nameof(fileSystem));
            _serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));
        }

        public bool Exists(string filePath)
        {
            return _fileSystem.File.Exists(filePath);
        }

        public T Read(string filePath)
        {
            using (var stream = _fileSystem.File.OpenRead(filePath))
            using (var reader = new BinaryReader(stream))
            {
                return DeSerialize(reader, filePath);
            }
        }

        /// <summary>
        /// Wraps any serializer failure in InvalidDataException carrying the file path, keeping the
        /// original as the inner exception.
        /// </summary>
        private T DeSerialize(BinaryReader reader, string filePath)
        {
            try
            {
                return _serializer.DeSerialize(reader);
            }
            catch (Exception exception)
            {
                throw new InvalidDataException("Could not read '" + filePath + "': " + exception.Message, exception);
            }
        }

        /// <summary>
        /// Reads, lets the caller change the object in place, then rewrites the whole file through
        /// the same open stream, so no other opener can slip in between the read and the write.
        /// </summary>
        public void ReadWrite(string filePath, Action<T> predicate)
        {
            using (var stream = _fileSystem.File.Open(
                filePath,
                FileMode.Open,
                FileAccess.ReadWrite))
            {
                T data;
                // leaveOpen is true because disposing the reader would otherwise close the stream
                // needed for the write.
                using (var reader = new BinaryReader(stream, System.Text.Encoding.Default, true))
                {
                    data = DeSerialize(reader, filePath);
                }

                predicate(data);

                stream.Seek(0, SeekOrigin.Begin);
                // Truncating after the seek drops stale trailing bytes when the new data is
                // shorter than the old.
                stream.SetLength(0);

                using (var writer = new BinaryWriter(stream))
                {
                    _serializer.Serialize(writer, data);
                }
            }
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file and truncates it to the new data.
        /// </summary>
        public void Create(string filePath, T defaultData)
        {
            using (var stream = _fileSystem.File.Open(
                filePath,
                FileMode.Create,
                FileAccess.ReadWrite))
            {
                using (var writer = new BinaryWriter(stream))
                {
                    _serializer.Serialize(writer, defaultData);
                }
            }
        }
    }
}
