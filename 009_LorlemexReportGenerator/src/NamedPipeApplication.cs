/*
 * Pipe mode: connects as a client to the named pipe, reads one whole message as a JSON command,
 * runs it, and writes back one JSON reply before Run returns. Reading assembles message chunks
 * until the pipe reports the message complete. Reply turns each request, including a failing one,
 * into serialized bytes, and SerializeResponse lets each response type write itself. A single
 * request is handled per run.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.IO.Pipes;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using Lorlemex.ReportGenerator.Commands;
using Serilog;

namespace Lorlemex.ReportGenerator
{
	class NamedPipeApplication : IApplication
	{
		private readonly IFileSystem _fileSystem;
		private readonly IReportService _reportService;
		private readonly ILogger _logger;

		private readonly CommandLineArgs _commandLineArgs;

		internal static readonly JsonSerializerOptions serializeOptions = new JsonSerializerOptions
		{
			Converters = { new CommandConverter() },
			Encoder = JavaScriptEncoder.Create(System.Text.Unicode.UnicodeRanges.BasicLatin),
			PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
		};

		public NamedPipeApplication(IFileSystem fileSystem, IReportService reportService, ILogger logger, CommandLineArgs commandLineArgs)
		{
			_fileSystem = fileSystem;
			_reportService = reportService;
			_logger = logger;
			_commandLineArgs = commandLineArgs;
		}
		
		public async Task Run()
		{
			// With only a name, the client targets a pipe on the local machine.
			var namedPipeClient = new NamedPipeClientStream(_commandLineArgs.NamedPipeName);
			_logger.Debug("Connecting to named pipe");
			// No timeout is given, so this waits until the server side is listening.
			await namedPipeClient.ConnectAsync();
			_logger.Debug("Connected to named pipe");
			// Message mode must be set after connecting; it makes IsMessageComplete tell where one
			// request ends.
			namedPipeClient.ReadMode = PipeTransmissionMode.Message;

			// Read
			var result = new byte[0];
			// A request longer than the buffer arrives in several reads; 150000 bytes come as
			// 64000, 64000 and 22000.
			var buffer = new byte[64000];
			do
			{
				_logger.Debug("Reading from named pipe");
				var read = await namedPipeClient.ReadAsync(buffer);
				_logger.Debug($"Read {read} bytes from named pipe");
				// Grows result by exactly the bytes just read and copies them onto its end, so the
				// chunks join in order.
				Array.Resize(ref result, result.Length + read);
				Array.Copy(buffer, 0, result, result.Length - read, read);
				_logger.Debug(namedPipeClient.IsMessageComplete ? "Message complete" : "Message incomplete");
			} while(!namedPipeClient.IsMessageComplete);

			// Logged as ASCII, so any non-ASCII request bytes show as '?' in the log.
			_logger.Debug("Deserializing response: " + Encoding.ASCII.GetString(result));
			var resultText = await Reply(result);
			_logger.Debug("Serialized response: " + Encoding.ASCII.GetString(resultText));
			_logger.Debug("Writing response");
			// The whole reply goes out in one write, which the server side reads as one message.
			await namedPipeClient.WriteAsync(resultText);
			_logger.Debug("Wrote response");
		}

		/// <summary>
		/// Runs one request and gives the serialized reply; a request that fails is answered with an
		/// ErrorResponse, so the caller always gets a reply.
		/// </summary>
		internal async Task<byte[]> Reply(byte[] result)
		{
			Command.CommandResponse response;
			try
			{
				// A JSON null request yields a null command, and the GetType call below then
				// throws, so it too ends as an ErrorResponse.
				var command = await JsonSerializer.DeserializeAsync<Command>(new MemoryStream(result), serializeOptions);
				_logger.Debug($"Performing action {command.GetType()}");
				response = command.PerformAction(_fileSystem, _reportService);
			}
			catch(Exception e)
			{
				_logger.Error(e, "Request failed");
				response = new ErrorResponse(e);
			}
			_logger.Debug("Serializing response");
			return await SerializeResponse(response, serializeOptions);
		}

		private async Task<byte[]> SerializeResponse(Command.CommandResponse response, JsonSerializerOptions serializeOptions)
		{
			using var memoryStream = new MemoryStream();
			// The response type decides how it writes itself; GenerateReportCommand.Response does
			// not pass these options on.
			await response.SerializeAsync(memoryStream, serializeOptions);
			memoryStream.Seek(0, SeekOrigin.Begin);
			// ToArray copies the stream's full content whatever its position.
			return memoryStream.ToArray();
		}
	}
}
