/*
 * Reply of code "ok" with no other content, sent when a command succeeds without returning data.
 */
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Lorlemex.ReportGenerator.Commands
{
	public class OkResponse : Command.CommandResponse
	{
		public OkResponse() : base("ok")
		{

		}

		public override Task SerializeAsync(Stream stream, JsonSerializerOptions options)
		{
			return JsonSerializer.SerializeAsync<OkResponse>(stream, this, options);
		}
	}
}
