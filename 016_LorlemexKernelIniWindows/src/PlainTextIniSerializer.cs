using System.IO;
using Lorlemex.Common.IO;
using IniFileParser.Model;

namespace Lorlemex.Kernel.Ini.Windows
{
	public class PlainTextIniSerializer : ITextDataSerializer<IniData>
	{
		public IniData DeSerialize(StreamReader reader)
		{
			var parser = new IniFileParser.IniFileParser();
			return parser.ReadData(reader);
		}

		public void Serialize(StreamWriter writer, IniData data)
		{
			var parser = new IniFileParser.IniFileParser();
			parser.WriteData(writer, data);
		}
	}
}
