/*
 * Handles WPF startup and shutdown. OnStartup shows a help dialog for a lone help switch, then
 * parses the command line into options. LoadStartupParameters validates the options and fills in
 * defaults. Run initialises Cef and hands the resulting StartupParameters to the Bootstrapper,
 * which loads the modules. Any failure in that path ends in a help dialog and shutdown. OnExit
 * saves user settings and disposes the bootstrapper. ApplicationProvider and ApplicationTerminator
 * wrap the Application so the container can hand it to modules and let them request shutdown.
 */
using CefSharp;
using CefSharp.Wpf;
using CommandLine;
using CommandLine.Text;
using Lorlemex.Infrastructure;
using Lorlemex.Kernel;
using Lorlemex.Prism;
using Serilog;
using Serilog.Events;
using Serilog.Sinks.File;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;

namespace Lorlemex
{
    #nullable enable

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Set only when Run is reached; it stays null when the help dialog or a parse error ends
        /// startup, which is why OnExit disposes it with a null check.
        /// </summary>
        private Bootstrapper? _bootstrapper;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // The lone help switch is checked before the parser runs. Longer command lines that
            // ask for help reach HandleErrors as a HelpRequestedError instead.
            if (e?.Args != null && IsHelpCommandLine(e.Args))
            {
                ShowHelpDialog(MakeHelpString());
                return;
            }

            // ModuleWindowSettingBinding reads WindowConfig from this setting without a null
            // check, so an empty instance must exist before any window binds to it.
            if (Lorlemex.Properties.Settings.Default.WindowSettingsByModule == null)
            {
                Lorlemex.Properties.Settings.Default.WindowSettingsByModule = new WindowSettings();
            }

            var parser = new Parser();
            var result = parser.ParseArguments<CommandLineOptions>(e.Args);

            try
            {
                // Exceptions thrown by LoadStartupParameters for missing company, entry point or
                // security status surface here, as do any other exceptions Run lets through.
                result
                    .WithParsed(o => Run(LoadStartupParameters(o)))
                    .WithNotParsed(errs => HandleErrors(result, errs));
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, in the same dialog used for help text.
                // ShowDialog blocks until it closes, and the Shutdown call follows.
                var message = ex.Message;
                ShowHelpDialog(message);
                Application.Current?.Shutdown(0);
            }
        }

        private void Run(StartupParameters startupParameters)
        {
            // The bootstrapper builds its module search path from this directory.
            var assemblyLocation = new FileInfo(Assembly.GetExecutingAssembly().Location);
            _bootstrapper = new Bootstrapper(this, assemblyLocation.DirectoryName, startupParameters);

            // Cef is initialised before the bootstrapper runs, so it is ready before any module is
            // loaded.
            InitialiseCef();
            try
            {
                _bootstrapper!.Run();
            }
            catch (OperationCanceledException)
            {
                // Bootstrapper.InitializeModules rethrows a cancellation found during module
                // loading, and it ends the application here with exit code 0 and no message.
                Current.Shutdown(0);
            }          
        }

        private void InitialiseCef()
        {
            var settings = new CefSettings();
            // The browser cache goes under the user's local application data folder, for example
            // ...\AppData\Local\CefSharp\Cache.
            settings.CachePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CefSharp\\Cache");
            settings.CefCommandLineArgs.Add("enable-media-stream", "1");//Enable WebRTC
             // The second argument turns on Cef's dependency check at initialisation, and no
             // browser process handler is supplied.
             Cef.Initialize(settings, true, browserProcessHandler: null);
        }

        private bool IsHelpCommandLine(string[] args)
        {
            var helpArgs = new HashSet<string>
            {
                "--help",
                "-h",
                "-?",
                "/?"
            };

            // Only a command line of exactly one argument counts, so "-h -c CO4" returns false and
            // is left to the parser.
            if (args.Length != 1 || string.IsNullOrWhiteSpace(args[0]))
            {
                return false;
            }

            // ToLower makes the match case-insensitive, so "-H" and "--HELP" are accepted as well.
            return helpArgs.Contains(args[0].ToLower());
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Saving here persists the per-module window configs that ModuleWindowSettingBinding
            // edits through its two-way bindings.
            Lorlemex.Properties.Settings.Default.Save();

            _bootstrapper?.Dispose();

            base.OnExit(e);
        }

        private StartupParameters LoadStartupParameters(CommandLineOptions o)
        {
            // Naming a module makes company, entry point and security status mandatory. The thrown
            // messages are shown by the catch in OnStartup.
            if (!string.IsNullOrWhiteSpace(o.Module))
            {
                if (string.IsNullOrWhiteSpace(o.Company))
                {
                    throw new Exception("Company ID not specified in commandline arguments");
                }

                if (o.EntryPoint == null)
                {
                    throw new Exception("Entrypoint not specified in commandline arguments");
                }

                if (o.SecurityStatus == null)
                {
                    throw new Exception("Security status not specified in commandline arguments");
                }
            }


            // With no module given, the scheduler module is loaded with a fixed description, and
            // none of the three checks above is applied.
            if (string.IsNullOrWhiteSpace(o.Module))
            {
                o.Module = "Lorlemex.Modules.Scheduler";
                o.Description = "Axis Lorlemex Scheduler";
            }

            // This override runs after the defaults, so the default scheduler module also gets 'M'
            // whenever IsScheduler2020 accepts its name.
            if (ModuleNames.IsScheduler2020(o.Module))
            {
                o.SecurityStatus = 'M'; // always manager for 2020
            }

            // ModuleWindowSettingBinding reads this static to choose which window config to bind,
            // so it must be set before any shell window is built.
            StaticModuleName.LoadedModule = o.Module;

            // Defaults apply only when options are absent. For "-c CO4", the entry point becomes
            // 1, the description is the default above, and the security status is 'M' or 'U'
            // depending on IsScheduler2020.
            return new StartupParameters(
                o.Company!, // commandline taking care of non null
                o.Module!,
                o.EntryPoint ?? 1u,
                o.Description ?? o.Module,
                o.SecurityStatus ?? 'U',
                o.SingleUser);
        }

        private void HandleErrors(ParserResult<CommandLineOptions> parserResult, IEnumerable<Error> errors)
        {
            var errorList = errors.ToList();
            // A help request is not treated as a usage error: the help text is shown and no
            // explicit Shutdown follows.
            if (errorList.FirstOrDefault(e => e is HelpRequestedError) != null)
            {
                ShowHelpDialog(MakeHelpString());
                return;
            }

            var helptext = "Incorrect Usage \r\n\r\n";
            foreach (var error in errorList)
            {
                // The library's sentence builder turns each parser error into readable text, one
                // per line under the heading.
                var errorText = SentenceBuilder.Factory().FormatError(error);
                helptext += $"{errorText}\r\n";
            }

            ShowHelpDialog(helptext);
            Application.Current?.Shutdown(0);
        }

        private string MakeHelpString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Usage:");
            sb.AppendLine();

            sb.AppendLine("lorlemex.exe\t\t\t\tLoad scheduler with company selection dialog");
            sb.AppendLine("lorlemex.exe [ -c | --company ] <ID>\tThe company ID to load");
            sb.AppendLine("lorlemex.exe [ -i | --singleuser ]\t\tLoad in single user mode");
            sb.AppendLine("lorlemex.exe [ /? | -? | --help ]\t\tShow this help screen");
            sb.AppendLine();
            sb.AppendLine("e.g:");
            sb.AppendLine("lorlemex.exe");
            sb.AppendLine("lorlemex.exe -c CO4");
            sb.AppendLine("lorlemex.exe -c CO4 --singleuser");

            return sb.ToString();
        }

        private void ShowHelpDialog(string content)
        {
            // The dialog becomes the application's MainWindow. Its close button and Escape key
            // both close MainWindow and shut the application down.
            MainWindow = new HelpDialog(content);
            MainWindow.DataContext = content;
            MainWindow.ShowDialog();
        }
    }

    /// <summary>
    /// Lets the container hand the running Application to modules through IApplicationProvider.
    /// </summary>
    internal class ApplicationProvider : IApplicationProvider
    {
        public Application Application { get; }
        public ApplicationProvider(Application application)
        {
            Application = application;
        }
    }

    internal class ApplicationTerminator : IApplicationTerminator
    {
        private readonly Application _application;

        public ApplicationTerminator(Application application)
        {
            _application = application;
            Terminated = false;
        }

        /// <summary>
        /// Set before the shutdown is queued, so code running ahead of the queued Shutdown can tell
        /// that termination was requested.
        /// </summary>
        public bool Terminated { get; private set; }

        public void TerminateApplication()
        {
            Terminated = true;
            // Shutdown is posted to the dispatcher rather than called inline, so the caller
            // returns first and the shutdown runs later on the UI thread.
            _application?.Dispatcher?.BeginInvoke(
            new Action(() =>
            {
                _application.Shutdown(0);
            }));
        }
    }
}
