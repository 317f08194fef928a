namespace Lorlemex.Infrastructure.Telemetry
{
    using System;

    /// <summary>
    /// The telemetry operation of this run; its parent id is the incident reference shown to the
    /// user, so a report can be matched with the telemetry sent.
    /// </summary>
    public class TelemetryContext
    {
        public TelemetryContext() : this(Guid.NewGuid().ToString("N"))
        {
        }

        public TelemetryContext(string operationParentId)
        {
            OperationParentId = operationParentId;
        }

        public string OperationParentId { get; set; }
    }
}
