using Lorlemex.Infrastructure.Telemetry;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.Extensibility;
using Prism.Ioc;
using Prism.Modularity;

namespace Lorlemex.Modules
{
    /// <summary>
    /// Registers the telemetry client the loggers write to, and the context whose operation id is
    /// shown to the user as the incident reference.
    /// </summary>
    public class TelemetryModule : IModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            var telemetryContext = new TelemetryContext();
            var telemetryClient = new TelemetryClient(TelemetryConfiguration.CreateDefault());
            telemetryClient.Context.Operation.ParentId = telemetryContext.OperationParentId;

            containerRegistry.RegisterInstance(telemetryContext);
            containerRegistry.RegisterInstance(telemetryClient);
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
