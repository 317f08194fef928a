/*
 * Console menu mode, used when no pipe name is given. It loops on single-key choices until Q is
 * pressed. "Generate Report" prompts for a definition and a JSON file until both exist and the
 * JSON parses, then runs a one-file GenerateReportCommand directly (not through a pipe) and opens
 * the resulting PDF with the shell's default handler. Any exception during generation is printed
 * and the menu is shown again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Text.Json;
using System.Threading.Tasks;
using Lorlemex.ReportGenerator.Commands;

namespace Lorlemex.ReportGenerator
{

	class InteractiveApplication : IApplication
	{
		private readonly IFileSystem _fileSystem;
		private readonly IReportService _reportService;
		/// <summary>
		/// Set only by Quit; the menu loop checks it before showing the menu each time.
		/// </summary>
		private bool _quitting;

		public InteractiveApplication(IFileSystem fileSystem, IReportService reportService)
		{
			_fileSystem = fileSystem;
			_reportService = reportService;

			// Makes sure a console exists and is visible, since every prompt here goes through
			// Console.
			Interop.ShowConsoleWindow();
		}

		/// <summary>
		/// The blocking menu loop runs on a pool thread so Program can await it like the pipe mode.
		/// </summary>
		public Task Run() => Task.Run(RunImpl);

		void RunImpl()
		{
			var options = new Dictionary<char, Tuple<string, Action>>
			{
				{'1', new Tuple<string, Action>("Generate Report", () => GenerateReport())},
				{'Q', new Tuple<string, Action>("Quit", () => Quit())}
			};

			while(!_quitting)
			{
				Console.WriteLine("Select an action:");
				Console.WriteLine();
				foreach(var item in options) Console.WriteLine("{0} - {1}", item.Key, item.Value.Item1);
				Console.WriteLine();
				// Upper-casing lets 'q' match the 'Q' entry.
				char selected = char.ToUpper(Console.ReadKey().KeyChar);
				Console.WriteLine();
				if(!options.ContainsKey(selected)) Console.WriteLine("Invalid Option");
				else options[selected].Item2();
			}
		}

		public void GenerateReport()
		{
			try
			{
				while(true)
				{
					Console.WriteLine("Enter the location of the report definition (.trdp) file:");
					string definitionFile = Console.ReadLine();
					// Asks again until the path exists; this check does not look at whether it is
					// a .trdp file.
					if(!_fileSystem.File.Exists(definitionFile))
					{
						Console.WriteLine("File does not exist.");
						continue;
					}

					string jsonFile = null;
					Console.WriteLine("Enter the location of the report data (.json) file:");
					while(true)
					{
						jsonFile = Console.ReadLine();
						if(!_fileSystem.File.Exists(jsonFile)) Console.WriteLine("File does not exist");
						else
						{
							// Reads the first token and skips its whole value; an empty file makes
							// Read return false, and truncated or malformed JSON throws
							// JsonException, so either way the message below is shown and the path
							// is asked for again.
							var reader = new Utf8JsonReader(_fileSystem.File.ReadAllBytes(jsonFile));
							try { if(reader.Read() && reader.TrySkip()) break; } catch(JsonException) { }
							Console.WriteLine("File is not json or is malformed");
						}
					}

					Console.WriteLine("Generating report");
					// PerformAction throws rather than returning an error reply on failure, so a
					// bad definition lands in the catch below.
					var response = new GenerateReportCommand()
					{
						Definition = definitionFile,
						Files = new List<GenerateReportCommand.File>
						{
							new GenerateReportCommand.File
							{
								Filespec = jsonFile
							}
						}
					}.PerformAction(_fileSystem, _reportService);

					if(response is ErrorResponse err)
					{
						Console.Write(err.Message);
						return;
					}

					if(response is GenerateReportCommand.Response res)
					{
						// Exactly one file was requested, so the reply holds one entry.
						var file = res.Files[0];
						Console.WriteLine("Generated file {0}", file.Filespec);
						Console.WriteLine("Opening file {0}", file.Filespec);
						var startInfo = new System.Diagnostics.ProcessStartInfo()
						{
							FileName = file.Filespec,
							UseShellExecute = true
						};
						// UseShellExecute hands the .PDF path to the operating system, which opens
						// it with the registered viewer.
						System.Diagnostics.Process.Start(startInfo);
						return;
					}

					// Reached only if the reply is neither kind checked above; the outer loop then
					// starts the prompts again.
					Console.WriteLine("Unknown error");
				}
			}
			catch(Exception err)
			{
				Console.WriteLine(err.Message);
			}
		}

		public void Quit() => _quitting = true;
	}
}
