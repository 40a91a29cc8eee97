using Talranor.Hosting;
using System;
using System.Threading.Tasks;

namespace Miroto.Diagnostics.Telemetry
{
    /// <summary>
    /// Describes a background tasks that performs work that should be monitored for telemetry purposes.
    /// </summary>
    public interface ITelemetryBackgroundTask
    {
        /// <summary>
        /// Gets the time when this background task was registered for the hosting environment.
        /// </summary>
        DateTime RegisteredUtc { get; }

        /// <summary>
        /// The rights required to view the telemtry administratively.
        /// </summary>
        TelemetryBackgroundTaskRequire Require { get; }

        /// <summary>
        /// Gets the name of the task
        /// </summary>
        string TaskName { get; }

        /// <summary>
        /// Gets the status summary for this Telemetry task.
        /// </summary>
        TelemetryBackgroundTaskStatus Status { get; }

        /// <summary>
        /// Declared here directly because this interface does not inherit IDisposable, so a using
        /// statement cannot be applied to it.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Performs an action in a mananged way that exposes the telemetry.
        /// </summary>
        /// <param name="delayOnErrorMilliseconds">The optional number of milliseconds to delay processing if an error occurs.</param>
        /// <param name="errorOccurred">An optional method that will be called in the case of an error.</param>
        void InstrumentExecution(Action action, bool absorbException = false, int? delayOnErrorMilliseconds = null, string reference = null, Action<Exception, ReportingInfo> errorOccurred = null);

        /// <summary>
        /// Performs an action in a mananged way that exposes the telemetry.
        /// </summary>
        /// <param name="action">The action to perform asynchronously</param>
        /// <param name="absorbException">Determines if exceptions from the call should be absorbed.</param>
        /// <param name="delayOnErrorMilliseconds">The optional number of milliseconds to delay processing if an error occurs.</param>
        /// <param name="reference">The reference passed into the underlying action.</param>
        /// <param name="attempts">The maximum number of times to try to execute the action before failing.</param>
        /// <param name="reportErrorPredicate">An optional method that will determine if an error should be reported to this handler.</param>
        /// <param name="writeErrorsToConsoleOnly">If false then this method will return the full report, if true the errors will only be logged to the (fail) hosting environment.</param>
        /// <remarks>
        /// By default the method will return the full report, to allow the caller the option of reporting problems.
        /// If the caller does not wish to handle this directly, then setting writeErrorsToConsoleOnly to true will instead just write them to the event log.
        /// </remarks>
        Task<IntrumentExecutionResult> InstrumentExecutionAsync(Func<Task> action, bool absorbException = false, int? delayOnErrorMilliseconds = null, string reference = null, int attempts = 1, Predicate<Exception> reportErrorPredicate = null, bool writeErrorsToConsoleOnly = false);

        /// <summary>
        /// Logs the verbose message at the specified level, with the associated data. Safe to call multiple times, will not duplicate info.
        /// </summary>
        void Log(string message = null, string technicalData = null, int step = 5, int stepsTotal = 10, object context = null);
        /// <summary>
        /// This overload takes an explicit detail level; the shorter overload carries no detail
        /// level and defaults to step 5 of 10.
        /// </summary>
        void Log(byte detailLevel, string message, string technicalData, int step, int stepsTotal, object context = null);

        /// <summary>
        /// Logs the completion of the task, recording the completion error.
        /// </summary>
        void LogExecutionCompleteError(Exception error, ReportingInfo errorReport = null, TimeSpan? processingTime = null);

        /// <summary>
        /// Logs the completion of the task, recording the completion status.
        /// </summary>
        void LogExecutionCompleteSuccess(TimeSpan? processingTime = null);

        /// <summary>
        /// Same parameters as Log, plus forcePersist, which asks for the verbose entry to be
        /// persisted.
        /// </summary>
        void LogVerbose(string message = null, string technicalData = null, int step = 5, int stepsTotal = 10, object context = null, bool forcePersist = false);
        /// <summary>
        /// The overload with an explicit detail level; every argument except context and
        /// forcePersist must be supplied.
        /// </summary>
        void LogVerbose(byte detailLevel, string message, string technicalData, int step, int stepsTotal, object context = null, bool forcePersist = false);
    }
}
