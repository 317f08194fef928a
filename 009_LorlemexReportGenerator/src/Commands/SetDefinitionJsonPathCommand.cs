/*
 * Rewrites a .trdp definition in place so that its JSON data sources point at the given template
 * file, then answers "ok".
 */
using System;
using System.IO.Abstractions;
using System.Text.Json.Serialization;

namespace Lorlemex.ReportGenerator.Commands
{
	class SetDefinitionJsonPathCommand : Command
	{
		[JsonPropertyName("definition")]
		public string Definition { get; set; }
		[JsonPropertyName("template")]
		public string Template { get; set; }

		public override CommandResponse PerformAction(IFileSystem fs, IReportService reportService)
		{
			// Empty or whitespace-only paths are rejected just like null ones, each with
			// ArgumentNullException.
			if(string.IsNullOrWhiteSpace(Definition)) throw new ArgumentNullException("Definition");
			if(string.IsNullOrWhiteSpace(Template)) throw new ArgumentNullException("Template");
			reportService.SetDefinitonJsonPath(Definition, Template);
			return new OkResponse();
		}

		public const string CODE = "setDefinitionJsonPath";
	}
}
