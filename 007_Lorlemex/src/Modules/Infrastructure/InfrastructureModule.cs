using System.Abstractions;
using System.IO.Abstractions;
using Lorlemex.Common;
using Lorlemex.Infrastructure.RecordAccess.Fields;
using Lorlemex.Infrastructure.RecordAccess.Fields.Formatters;
using Lorlemex.Infrastructure.RecordAccess.ModelProviders;
using Lorlemex.Infrastructure.RecordAccess.Models;
using Lorlemex.Infrastructure.Security;
using Lorlemex.Infrastructure.Services;
using Lorlemex.Infrastructure.Text;
using Lorlemex.Infrastructure.Text.Json;
using Lorlemex.Infrastructure.Text.JsonFileCopiers;
using Lorlemex.Infrastructure.WindowsFiles;
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.Models;
using Lorlemex.Kernel.Providers;
using Lorlemex.Services;
using Prism.Ioc;
using Prism.Modularity;
using Serilog;
using Unity;
using WindowsFile = Lorlemex.Infrastructure.WindowsFiles.WindowsFile;

namespace Lorlemex.Modules.Infrastructure
{
    public partial class InfrastructureModule : IModule
    {
        /// <summary>
        /// Nothing runs at initialisation; this module only provides registrations.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
