/*
 * Base for requests that arrive as JSON. PerformAction does the work through the given file system
 * and report service and returns a CommandResponse. That response writes itself to a stream, with
 * a "code" saying which kind of reply it is.
 */
using System.IO.Abstractions;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Lorlemex.ReportGenerator.Commands
{
	public abstract class Command
	{

		public abstract CommandResponse PerformAction(IFileSystem fileSystem, IReportService reportService);

		public abstract class CommandResponse
		{
			[JsonPropertyName("code")]
			public string Code { get; }

			public CommandResponse(string code)
			{
				Code = code;
			}
			public abstract Task SerializeAsync(System.IO.Stream stream, JsonSerializerOptions options);
		}
	}
}
