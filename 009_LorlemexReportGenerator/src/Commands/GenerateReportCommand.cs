/*
 * Renders one PDF per JSON data file against a single report definition and replies with where
 * each PDF was written. The definition is read once and the same report object is reused for every
 * file; each render points its JSON sources at that file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Telerik.Reporting;

namespace Lorlemex.ReportGenerator.Commands
{
	public class GenerateReportCommand : Command
	{
		[JsonPropertyName("definition")]
		public string Definition { get; set; }
		[JsonPropertyName("files")]
		public List<File> Files { get; set; }

		public override CommandResponse PerformAction(IFileSystem fileSystem, IReportService reportService)
		{
			// Only null is rejected here; an empty Files list passes and yields a reply with no
			// files.
			if(Definition == null) throw new ArgumentNullException("Definition");
			if(Files == null) throw new ArgumentNullException("Files");
			// A missing or unreadable definition throws here, before any PDF is written.
			var reportDefinition = reportService.ReadReportDefinition(Definition);
			Console.WriteLine("Generating reports for definition " + Definition);
			var responseFiles = new List<File>();
			for(int i = 0; i < Files.Count; i++)
			{
				// For Files [{filespec:"a.json",name:"Jan"},{filespec:"b.json"}] this logs
				// "Generating report 1/2 - Jan - a.json" then "Generating report 2/2 - b.json".
				string message = $"Generating report {i + 1}/{Files.Count}";
				if(!string.IsNullOrEmpty(Files[i].Name)) message += " - " + Files[i].Name;
				message += " - " + Files[i].Filespec;
				Console.WriteLine(message);
				// Each PDF gets a fresh GUID name in the temp directory; nothing here deletes it,
				// and the reply's paths are how the receiver finds it.
				var responseFilespec = fileSystem.Path.Combine(fileSystem.Path.GetTempPath(), Guid.NewGuid().ToString() + ".PDF");
				using(var stream = fileSystem.File.Create(responseFilespec))
					stream.Write(reportService.GenerateReportAsPdf(Files[i].Filespec, reportDefinition));
				// Name is copied from the request so the receiver can match each PDF to the entry
				// that produced it.
				responseFiles.Add(new File { Filespec = responseFilespec, Name = Files[i].Name });
			}
			return new Response(responseFiles);
		}

		/// <summary>
		/// One entry of the request or reply: a path plus an optional label.
		/// </summary>
		public class File
		{
			[JsonPropertyName("filespec")]
			public string Filespec { get; set; }
			[JsonPropertyName("name")]
			public string Name { get; set; }
		}

		public class Response : CommandResponse
		{
			[JsonPropertyName("files")]
			public List<File> Files { get; }

			public Response(List<File> files) : base(CODE)
			{
				Files = files;
			}

			public override Task SerializeAsync(Stream stream, JsonSerializerOptions options)
			{
				return JsonSerializer.SerializeAsync<Response>(stream, this);
			}
		}

		public const string CODE = "generateReports";
	}
}
