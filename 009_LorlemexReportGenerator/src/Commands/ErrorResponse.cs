/*
 * Reply of code "error" carrying the caught exception's message, written with the caller's options
 * so its property names follow their naming policy.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Lorlemex.ReportGenerator.Commands
{
	public class ErrorResponse : Command.CommandResponse
	{
		public string Message { get; }

		public ErrorResponse(Exception e) : base("error")
		{
			Message = e.Message;
		}

		public override Task SerializeAsync(Stream stream, JsonSerializerOptions options)
			=> JsonSerializer.SerializeAsync(stream, this, options);
	}
}
