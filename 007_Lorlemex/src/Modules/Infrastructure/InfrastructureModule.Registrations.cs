/*
 * Registers the infrastructure services first, then the dialogs. The plain JSON reader/writer is
 * registered as an open generic, and encrypted ones come from a factory that takes a key per use;
 * both depend on the AES registration. IDialogService and ILorleMexDialogService are both mapped
 * to LorlemexDialogService, whose concrete type is registered as a singleton.
 */
using System.Net.Http;
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.Feedback.ViewModels;
using Lorlemex.Infrastructure.Feedback.Views;
using Lorlemex.Infrastructure.Helpers;
using Lorlemex.Infrastructure.Http;
using Lorlemex.Infrastructure.LicenseAgreement.ViewModels;
using Lorlemex.Infrastructure.LicenseAgreement.Views;
using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services;
using Lorlemex.Infrastructure.Security;
using Lorlemex.Infrastructure.Services;
using Lorlemex.Infrastructure.Services.Dialogs;
using Lorlemex.Infrastructure.Text.Json;
using Prism.Ioc;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.Infrastructure
{
    public partial class InfrastructureModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // RegisterServices is internal and static, so other code in the assembly can call it
            // with any registry without registering the dialogs.
            RegisterServices(containerRegistry);
            RegisterDialogs(containerRegistry);
        }

        /// <summary>
        /// The shared services: encryption, HTTP, JSON files, feedback, backups, build info and grid
        /// layouts.
        /// </summary>
        internal static void RegisterServices(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<IAxisCompatibleAes256, AxisCompatibleAes256>();
            containerRegistry.Register<IHttpClientFactory, AxisHttpClientFactory>();
            // IJsonReaderWriter<T> for any T with a parameterless constructor resolves to the
            // plain JSON reader/writer. Encrypted reader/writers are obtained through the factory
            // on the next line.
            containerRegistry.Register(typeof(IJsonReaderWriter<>), typeof(JsonReaderWriter<>));
            containerRegistry.Register<IJsonReaderWriterFactory, JsonReaderWriterFactory>();
            containerRegistry.Register<IProvideFeedbackService, ProvideFeedbackService>();
            containerRegistry.Register<IFileCopyAsBackupHelper, FileCopyAsBackupHelper>();
            // One BuildInfoReader is created here, during registration, and handed to every
            // consumer.
            containerRegistry.RegisterInstance<IBuildInfoReader>(new BuildInfoReader());
            containerRegistry.Register<IGridViewPersistenceService, GridViewPersistenceService>();
        }

        /// <summary>
        /// One dialog service for every caller, its windows, and the dialogs other modules open by
        /// name.
        /// </summary>
        private static void RegisterDialogs(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterSingleton<LorlemexDialogService>();
            // Both interface mappings point at the concrete type that is registered as a singleton
            // on the line above.
            containerRegistry.Register<IDialogService, LorlemexDialogService>();
            containerRegistry.Register<ILorleMexDialogService, LorlemexDialogService>();
            // A new dialog window is built on each resolve. The window without an owner has its
            // own interface.
            containerRegistry.Register<IDialogWindow, Lorlemex.Infrastructure.Services.Dialogs.DialogWindow>();
            containerRegistry.Register<IDialogWindowNoOwner, DialogWindowNoOwner>();
            // Prism registers a dialog under its view type name, so callers open these as
            // "FeedbackView" and "LicenseAgreementView".
            containerRegistry.RegisterDialog<FeedbackView, FeedbackViewModel>();
            containerRegistry.RegisterDialog<LicenseAgreementView, LicenseAgreementViewModel>();
        }
    }
}
