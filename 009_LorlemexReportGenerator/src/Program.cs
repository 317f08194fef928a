/*
 * Starts the program: sets up logging and dependency injection, picks the pipe or interactive
 * application from the arguments, runs it, and disposes the container at the end. Pipe mode needs
 * exactly two arguments, "-n" (any case) and a non-empty pipe name; anything else starts the
 * console menu. An exception from the running application is logged rather than rethrown, so the
 * process then ends normally.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using Serilog.Events;
using Serilog.Sinks.File;

namespace Lorlemex.ReportGenerator
{
	public class Program
	{
		private ServiceProvider _serviceProvider;
		private ILogger _logger;

		static async Task Main(string[] args)
		{
			var program = new Program();
			var serviceCollection = new ServiceCollection();
			program.RegisterServices(serviceCollection, args);
			// true turns on scope validation when services are resolved.
			program._serviceProvider = serviceCollection.BuildServiceProvider(true);

			try
			{
				await program.Run(args);
			}
			catch(Exception e)
			{
				// The logger is created in RegisterServices, so it already exists here unless that
				// call failed, which happens outside this try.
				if(program._logger != null) program._logger.Error(e, "Report Generator Error");
			}
			finally
			{
				program.DisposeServices();
			}
		}

		protected virtual async Task Run(string[] args)
		{
			// Resolving builds the application and its constructor dependencies; the interactive
			// one opens the console at this point.
			var myService = _serviceProvider.GetRequiredService<IApplication>(); 
			await myService.Run();
		}

		protected virtual void RegisterServices(ServiceCollection services, string[] args)
		{
			var config = new LoggerConfiguration();
			// Verbose level keeps every Debug entry the pipe mode writes.
			config.MinimumLevel.Verbose();
			config.WriteTo.File(MakeLogPath(), shared:false);
			services.AddTransient<IFileSystem, FileSystem>();
			services.AddTransient<IReportService, ReportService>();

			_logger = config.CreateLogger();
			services.AddSingleton(_logger);

			// ["-N","pipe1"] selects pipe mode; ["-n"] or ["pipe1"] falls through to the menu.
			if(IsNamedPipeMode(args))
			{
				// Registered only in pipe mode, as NamedPipeApplication is the one that asks for
				// it.
				services.AddSingleton(new CommandLineArgs(ExtractNamedPipeName(args)));
				services.AddTransient<IApplication, NamedPipeApplication>();
			}
			else 
				services.AddTransient<IApplication, InteractiveApplication>();
		}

		protected virtual void DisposeServices()
		{
			_serviceProvider?.Dispose();
		}

		private bool IsNamedPipeMode(string[] args) => !string.IsNullOrEmpty(ExtractNamedPipeName(args));

		private string ExtractNamedPipeName(string[] args)
		{
			if(args.Length != 2 || !string.Equals("-n", args[0], StringComparison.OrdinalIgnoreCase)) return null;
			return args[1];
		}

		private string MakeLogPath()
		{
			string file = "log-" + Environment.UserName + "-" + DateTime.Now.ToString("yyyy-dd-M--HH-mm-ss") + ".txt";
			// Characters that are invalid in file names, from the user name or elsewhere, become
			// '_' so they cannot break the file name.
			char[] invalidChars = Path.GetInvalidFileNameChars();
			
			foreach(char c in invalidChars)
				file = file.Replace(c, '_');
			
			// Logs go to a Logs folder under the application's base directory, which already ends
			// in a separator.
			return AppDomain.CurrentDomain.BaseDirectory + "Logs\\" + file;
		}
	}
}
