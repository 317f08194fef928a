/*
 * A Prism module whose startup step does nothing.
 */
using System.Abstractions;
using System.IO.Abstractions;
using Lorlemex.Common;
using Lorlemex.Infrastructure.Security;
using Lorlemex.Infrastructure.Services;
using Lorlemex.Infrastructure.Text.Json;
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.Providers;
using Lorlemex.Services;
using Prism.Ioc;
using Prism.Modularity;
using Serilog;
using Unity;

namespace Lorlemex.Modules.Infrastructure
{
    public partial class InfrastructureModule : IModule
    {
        /// <summary>
        /// Empty, so initializing this module has no effect beyond the registrations Prism asks it
        /// for.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
