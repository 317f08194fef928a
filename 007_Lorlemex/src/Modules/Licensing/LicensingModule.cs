/*
 * Registers the licensing client, an encrypted JSON reader-writer for instance files and the
 * licensing service. During startup it runs licensing once, but only for the first user up in the
 * session. The first-user flag is captured in the constructor from the IsFirstUser instance that
 * SessionManagerModule registers after establishing the session, so this module depends on that
 * having run first. Licensing errors are logged and do not stop startup.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Lorlemex.Infrastructure.Licensing.Models;
using Lorlemex.Infrastructure.Licensing.Services;
using Lorlemex.Infrastructure.Security;
using Lorlemex.Infrastructure.Text.Json;
using Lorlemex.Kernel.SessionManager.Client;
using global::Licensing.ApiClient;
using Prism.Ioc;
using Prism.Modularity;
using Serilog;
using Unity;

namespace Lorlemex.Modules.Licensing
{
    internal class LicensingModule : IModule
    {
        private readonly IUnityContainer _container;
        private readonly ILogger _logger;
        private readonly bool _isFirstUser;

        public LicensingModule(IUnityContainer unityContainer, IsFirstUser isFirstUser, ILogger logger)
        {
            _container = unityContainer;
            _isFirstUser = isFirstUser.FirstUser;
            _logger = logger;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Registered as factories, so the HTTP client factory, file system and AES service are
            // resolved when a client or reader-writer is requested, not when this module registers
            // them.
            _container.RegisterFactory<ILicensingApiClient>(container => new LicensingApiClient(container.Resolve<IHttpClientFactory>(),
                                                                                                new Uri("https://service.example")));

            _container.RegisterFactory<IJsonReaderWriter<InstanceFileModel>>(container => new AxisEncryptedJsonReaderWriter<InstanceFileModel>(container.Resolve<System.IO.Abstractions.IFileSystem>()
                                                                                                                                             , container.Resolve<IAxisCompatibleAes256>()
                                                                                                                                             , "ENCRYPTION_KEY_PLACEHOLDER"));
            containerRegistry.Register<ILicensingService, LicensingService>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            try
            {
                if (!_isFirstUser) return;
                var licensingService = containerProvider.Resolve<ILicensingService>();
                // Blocks OnInitialized until the asynchronous processing finishes, so module
                // loading waits for licensing to complete.
                licensingService.ProcessLicensingAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                // Any exception, including one from resolving the service, is logged and
                // swallowed, so a licensing failure does not halt startup from here.
                _logger.Error(e, "Licensing Failure");
            }
        }
    }
}
