/*
 * Exercises the report generator. JSON requests are turned into commands by their leading code,
 * GenerateReportCommand renders a PDF per data file, and SetDefinitionJsonPathCommand rewrites a
 * definition's JSON sources. A last test sends a request to NamedPipeApplication.Reply and expects
 * an error reply. Every definition and data file is written into a temporary folder that Dispose
 * deletes.
 */
using System.IO.Abstractions;
using System.Text;
using System.Text.Json;
using Lorlemex.ReportGenerator;
using Lorlemex.ReportGenerator.Commands;
using Serilog;
using Telerik.Reporting;
using Xunit;

namespace Lorlemex.Tests.ReportGenerator
{
	public class ReportGeneratorTests : IDisposable
	{
		/// <summary>
		/// A fresh temporary folder for each test instance.
		/// </summary>
		readonly string _dir = Directory.CreateTempSubdirectory("lorlemex009-").FullName;
		readonly FileSystem _fileSystem = new FileSystem();

		public void Dispose() => Directory.Delete(_dir, true);

		string Write(string name, string text)
		{
			string path = Path.Combine(_dir, name);
			File.WriteAllText(path, text);
			return path;
		}

		// A definition with a JSON source on the report and another on a table inside it.
		string WriteDefinition(string name)
		{
			// The report reads its fields from a JSON source; the table reads its rows from the
			// "$.lines" array of the same data.
			var report = new Report { DataSource = new JsonDataSource() };
			report.Items.Add(new TextBox { Value = "Customer {Fields.name}" });
			var table = new Table { DataSource = new JsonDataSource { DataSelector = "$.lines" } };
			table.Items.Add(new TextBox { Value = "=Fields.item" });
			report.Items.Add(table);
			string path = Path.Combine(_dir, name);
			// The report is packaged into a .trdp file that the commands then read from disk.
			using(var stream = File.Create(path)) new ReportPackager().Package(report, stream);
			return path;
		}

		/// <summary>
		/// Deserialises with the application's own serializer options, so these tests go through
		/// the same command converter the application uses.
		/// </summary>
		static Command Read(string json) => JsonSerializer.Deserialize<Command>(json, NamedPipeApplication.serializeOptions);

		[Theory]
		[InlineData("{\"code\":\"generateReports\",\"definition\":\"a.trdp\",\"files\":[]}", typeof(GenerateReportCommand))]
		[InlineData("{\"code\":\"setDefinitionJsonPath\",\"definition\":\"a.trdp\",\"template\":\"b.json\"}", typeof(SetDefinitionJsonPathCommand))]
		public void Converter_chooses_the_command_by_its_leading_code(string json, Type expected)
		{
			Assert.IsType(expected, Read(json));
		}

		/// <summary>
		/// A request is refused whether it has no code at all or has its code after another
		/// property.
		/// </summary>
		[Theory]
		[InlineData("{\"definition\":\"a.trdp\",\"files\":[]}")]
		[InlineData("{\"definition\":\"a.trdp\",\"code\":\"generateReports\",\"files\":[]}")]
		public void Converter_refuses_a_request_without_a_leading_code(string json)
		{
			Assert.Throws<JsonException>(() => Read(json));
		}

		[Fact]
		public void GenerateReports_renders_a_pdf_of_each_data_file()
		{
			string definition = WriteDefinition("statement.trdp");
			string alpha = Write("alpha.json", "{\"name\":\"Alpha\",\"lines\":[{\"item\":\"Paper\"},{\"item\":\"Toner\"}]}");
			// The second file is given relative to the working folder, as the interactive menu accepts it.
			string beta = Path.GetRelativePath(Environment.CurrentDirectory, Write("beta.json", "{\"name\":\"Beta\",\"lines\":[]}"));
			var command = new GenerateReportCommand
			{
				Definition = definition,
				Files = new List<GenerateReportCommand.File> { new() { Filespec = alpha, Name = "a" }, new() { Filespec = beta, Name = "b" } },
			};

			// The response lists one output file for each input, in the same order and with the
			// same names.
			var response = (GenerateReportCommand.Response)command.PerformAction(_fileSystem, new ReportService(_fileSystem));

			Assert.Equal(new[] { "a", "b" }, response.Files.Select(f => f.Name));
			// Latin1 maps each byte to one character, so the PDF bytes can be searched as text.
			var pdfs = response.Files.Select(f => Encoding.Latin1.GetString(File.ReadAllBytes(f.Filespec))).ToList();
			// The PDFs are deleted before asserting, so a failed assertion does not leave them
			// behind.
			response.Files.ForEach(f => File.Delete(f.Filespec));
			Assert.All(pdfs, pdf => Assert.StartsWith("%PDF-", pdf));
			// PDF text is written inside parentheses, so "(Customer Alpha)" shows that the field
			// was filled in from alpha.json.
			Assert.Contains("(Customer Alpha)", pdfs[0]);
			Assert.Contains("(Toner)", pdfs[0]);
			Assert.Contains("(Customer Beta)", pdfs[1]);
			// Beta has an empty lines array, so its table produces no "Toner" row.
			Assert.DoesNotContain("(Toner)", pdfs[1]);
		}

		[Fact]
		public void SetDefinitionJsonPath_rewrites_the_definition_to_the_new_path()
		{
			string definition = WriteDefinition("statement.trdp");
			string template = Write("template.json", "{}");
			var service = new ReportService(_fileSystem);

			var response = new SetDefinitionJsonPathCommand { Definition = definition, Template = template }.PerformAction(_fileSystem, service);

			Assert.Equal("ok", response.Code);
			// Reading the definition back from disk shows that the change was saved.
			var report = service.ReadReportDefinition(definition);
			var tableSource = (JsonDataSource)((Table)report.Items[1]).DataSource;
			Assert.Equal(new Uri(template), ((JsonDataSource)report.DataSource).Source);
			Assert.Equal(new Uri(template), tableSource.Source);
			// Only the source is changed; the table keeps its data selector.
			Assert.Equal("$.lines", tableSource.DataSelector);
		}

		[Fact]
		public async Task A_missing_file_gives_the_error_response()
		{
			string missing = Path.Combine(_dir, "missing.trdp");
			var application = new NamedPipeApplication(_fileSystem, new ReportService(_fileSystem), new LoggerConfiguration().CreateLogger(), new CommandLineArgs("pipe"));
			string request = "{\"code\":\"generateReports\",\"definition\":" + JsonSerializer.Serialize(missing) + ",\"files\":[]}";

			// Reply takes the raw UTF-8 request and returns a JSON reply, which here names the
			// missing definition.
			var reply = JsonDocument.Parse(await application.Reply(Encoding.UTF8.GetBytes(request))).RootElement;

			Assert.Equal("error", reply.GetProperty("code").GetString());
			Assert.Contains("missing.trdp", reply.GetProperty("message").GetString());
		}
	}
}
