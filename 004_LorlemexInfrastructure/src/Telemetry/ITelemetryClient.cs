/*
 * Records events, exceptions, metrics, page views, requests and traces, then flushes them either
 * synchronously or asynchronously.
 */
namespace Lorlemex.Infrastructure.Telemetry
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    public interface ITelemetryClient
    {
        /// <summary>
        /// The property and metric dictionaries default to null, so callers may pass only the event
        /// name.
        /// </summary>
        void TrackEvent(string eventName, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null);
        void TrackException(Exception exception, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null);
        void TrackMetric(string name, double value, IDictionary<string, string> properties = null);
        void TrackPageView(string name);
        void TrackRequest(string name, DateTimeOffset startTime, TimeSpan duration, string responseCode, bool success);
        /// <summary>
        /// The four TrackTrace overloads let callers leave out the severity, the properties or
        /// both.
        /// </summary>
        void TrackTrace(string message, SeverityLevel severityLevel, IDictionary<string, string> properties);
        void TrackTrace(string message, IDictionary<string, string> properties);
        void TrackTrace(string message, SeverityLevel severityLevel);
        void TrackTrace(string message);
        void Flush();
        /// <summary>
        /// The asynchronous flush takes a CancellationToken and reports its outcome as a bool.
        /// </summary>
        Task<bool> FlushAsync(CancellationToken cancellationToken);
    }

    /// <summary>
    /// The levels rise in order, with default values from Verbose at 0 through Critical at 4.
    /// </summary>
    public enum SeverityLevel
    {
        Verbose,
        Information,
        Warning,
        Error,
        Critical
    }
}
