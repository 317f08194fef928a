/*
 * Switches the program to another company by starting lorlemex.exe from the entry assembly's
 * folder with "-c" and the company id, then ending the current process through the injected
 * terminator.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Lorlemex.Kernel;

namespace Lorlemex.Modules.Scheduler
{
    public class CompanyChanger : ICompanyChanger
    {
        private readonly IApplicationTerminator _applicationTerminator;

        public CompanyChanger(IApplicationTerminator applicationTerminator)
        {
            _applicationTerminator = applicationTerminator;
        }

        public void SwapToCompany(string companyId)
        {
            var path = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\lorlemex.exe";
            var arguments = "-c " + companyId;
            using (Process p = new Process())
            {
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.FileName = path;
                p.StartInfo.Arguments = arguments;
                p.Start();
            }

            // Termination happens only after Start has returned. Disposing the Process object
            // releases its handle but does not stop the launched program.
            _applicationTerminator.TerminateApplication();
        }
    }
}
