/*
 * Adapts the IniParser stream parser to the text serializer interface, using a new parser per call
 * to read INI data from a stream reader or write it to a stream writer.
 */
using System.IO;
using Lorlemex.Common.IO;
using IniParser.Model;

namespace Lorlemex.Kernel.Ini.Windows
{
	public class PlainTextIniSerializer : ITextDataSerializer<IniData>
	{
		public IniData DeSerialize(StreamReader reader)
		{
			var parser = new IniParser.StreamIniDataParser();
			return parser.ReadData(reader);
		}

		public void Serialize(StreamWriter writer, IniData data)
		{
			var parser = new IniParser.StreamIniDataParser();
			parser.WriteData(writer, data);
		}
	}
}
