/*
 * Serializes a shortcut as one fixed-size binary record: Serialize converts the model to the
 * Shortcut struct and streams its raw bytes, and DeSerialize reads exactly that many bytes into a
 * struct before converting it back.
 */
using System.IO;
using System.Runtime.CompilerServices;
using Lorlemex.Common.IO;

namespace Lorlemex.Kernel.Shortcuts
{
    /// <seealso cref="Lorlemex.Common.IO.IBinaryDataSerializer{ShortcutModel}" />
    public class ShortcutBinaryDataSerializer : IBinaryDataSerializer<ShortcutModel>
    {
        public unsafe void Serialize(BinaryWriter writer, ShortcutModel shortcutModel)
        {
            Shortcut shortcut = ShortcutConverter.FromModel(shortcutModel);

            void* p = Unsafe.AsPointer(ref shortcut);
            int size = System.Runtime.InteropServices.Marshal.SizeOf<Shortcut>();

            // The stream reads the local struct's memory directly, so every byte, including the
            // checksum set by FromModel, is written as is.
            using var file = new UnmanagedMemoryStream((byte*) p, size);

            file.CopyTo(writer.BaseStream);
        }

        /// <summary>
        /// Reads the fixed 2048-byte record back into a model.
        /// </summary>
        public unsafe ShortcutModel DeSerialize(BinaryReader reader)
        {
            Shortcut shortcut = default;
            int size = System.Runtime.InteropServices.Marshal.SizeOf<Shortcut>();

            byte[] bytes = reader.ReadBytes(size);
            // A short read, such as a truncated file, is rejected instead of leaving part of the
            // struct zeroed.
            if (bytes.Length != size)
                throw new InvalidDataException($"Unexpected shortcut file size of {bytes.Length}");

            new System.Span<byte>(bytes).CopyTo(new System.Span<byte>(Unsafe.AsPointer(ref shortcut), size));

            return ShortcutConverter.ToModel(shortcut);
        }
    }
}
