// Stands in for starting the kernel's queue-manager service by hand: serves on 127.0.0.1 and
// writes axis947.adr into the home folder given (default: the current folder) until Enter or
// Ctrl+C, then removes the address file again.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Lorlemex.Stubs.QueueManager
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var home = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
            using var server = new QueueManagerServer(home);
            using var stop = new ManualResetEventSlim();
            using var interrupt = PosixSignalRegistration.Create(PosixSignal.SIGINT, Stop);
            using var terminate = PosixSignalRegistration.Create(PosixSignal.SIGTERM, Stop);

            void Stop(PosixSignalContext context)
            {
                context.Cancel = true;
                stop.Set();
            }

            server.Start();
            Console.WriteLine($"Queue manager stand-in on {server.EndPoint}, address file {server.AdrFilePath}. Press Enter or Ctrl+C to stop.");
            new Thread(() =>
            {
                if (Console.ReadLine() != null)
                    stop.Set();
            }) { IsBackground = true }.Start();
            stop.Wait();
            return 0;
        }
    }
}
