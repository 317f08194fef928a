/*
 * Chooses which concrete command a JSON request becomes by peeking at its "code" value, then
 * deserializes the whole object as that type.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Lorlemex.ReportGenerator.Commands
{
	public class CommandConverter : JsonConverter<Command>
	{
		public override Command Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			// Utf8JsonReader is a struct, so this copy can be advanced for peeking while the
			// caller's reader stays on the opening brace.
			var peekReader = reader;

			if(peekReader.TokenType != JsonTokenType.StartObject) throw new JsonException();
			peekReader.Read();
			if(peekReader.TokenType != JsonTokenType.PropertyName) throw new JsonException();
			// "code" must be the object's first property;
			// {"definition":"a.trdp","code":"generateReports"} is rejected here.
			if(peekReader.GetString() != "code") throw new JsonException();
			peekReader.Read();
			if(peekReader.TokenType != JsonTokenType.String) throw new JsonException();
			string commandName = peekReader.GetString();
			switch(commandName)
			{
				// Deserializes from the untouched reader, so the concrete type reads the whole
				// object; the "code" property has no matching member and is skipped.
				case GenerateReportCommand.CODE: return JsonSerializer.Deserialize<GenerateReportCommand>(ref reader);
				case SetDefinitionJsonPathCommand.CODE: return JsonSerializer.Deserialize<SetDefinitionJsonPathCommand>(ref reader);
				default: throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Commands are only ever read, never written.
		/// </summary>
		public override void Write(Utf8JsonWriter writer, Command value, JsonSerializerOptions options)
		{
			throw new NotSupportedException();
		}
	}
}
