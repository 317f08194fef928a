/*
 * Turns an XML document into a scrambled ASCII byte file and back. Serialize writes the document
 * as ASCII, rotates each byte left by its index and appends the descriptor byte 2. DeSerialize
 * splits off that last byte, picks the matching unscramble step from it, strips NUL characters and
 * parses the result as XML.
 */
using System;
using System.IO;
using System.Text;
using Lorlemex.Common.IO;
using Lorlemex.Kernel.Datatypes;
using System.Xml;

namespace Lorlemex.Kernel.Ini.Windows
{
	public class EncryptedIniSerializer : IBinaryDataSerializer<XmlDocument>
	{		
		public XmlDocument DeSerialize(BinaryReader reader)
		{
			var length = reader.BaseStream.Length;
			// An empty stream has no descriptor byte to read, so it is rejected outright. A
			// one-byte stream gets past this check but leaves an empty string, which LoadXml
			// rejects.
			if(length == 0L)
			{
				throw new InvalidDataException();
			}
            var doc = new XmlDocument();
			byte[] fileContents = reader.ReadBytes((int)length - 1);
			byte encryptionDescriptor = reader.ReadByte();
            Decrypt(fileContents, encryptionDescriptor);
			var cleaned = RemoveNulCharacters(Encoding.ASCII.GetString(fileContents));
		    doc.LoadXml(cleaned);
			return doc;
		}

        /// <summary>
        /// XML text may not contain NUL characters, so they are dropped before parsing; the scan
        /// avoids building a new string when there are none.
        /// </summary>
        private static string RemoveNulCharacters(string xml)
        {
            if (xml.IndexOf('\0') >= 0)
            {
                return xml.Replace("\0", string.Empty);
            }
            return xml;
        }

		public void Serialize(BinaryWriter writer, XmlDocument data)
        {
            var stringBytes = Encoding.ASCII.GetBytes(GetXmlString(data));
            Encrypt(stringBytes);
            writer.Write(stringBytes,0,stringBytes.Length);
            writer.Write((byte)2);
		}

		private void Decrypt(Span<byte> fileContents, byte encryptionDescriptor)
		{
			// Descriptor 1 inverts the bytes and 2 rotates each byte right by its index. Any other
			// value leaves the bytes untouched, so parsing goes ahead on the raw bytes.
			switch (encryptionDescriptor)
			{
				case 1: 
					Memory.Invert(fileContents);
					break;

				case 2: 
					var i = fileContents.Length;
					while(i-- != 0)
					{
						fileContents[i] = Memory.RotateByteRight(fileContents[i], i);
					}
					break;
			}
		}

		private void Encrypt(Span<byte> fileContents)
		{
			var i = fileContents.Length;
			while (i-- != 0)
			{
				fileContents[i] = Memory.RotateByteLeft(fileContents[i], i);
			}
		}

        private string GetXmlString(XmlDocument doc)
        {
            using (var stream = new StringWriter())
            {
                using (var xmlwriter = XmlWriter.Create(stream))
                {
                    doc.WriteTo(xmlwriter);
                    xmlwriter.Flush();
                    return stream.GetStringBuilder().ToString();
                }
            }
        }
	}
}
