/*
 * Wraps one unit of background work so that each run gets its own ray ID, a stopwatch, updates to
 * the task's status and a telemetry record. InstrumentExecution and InstrumentExecutionAsync both
 * call InstrumentExecutionStart first, which swaps in a fresh ray ID. They then run the caller's
 * action inside a SecurityDisabledScope and finish with InstrumentExecutionEnd, which writes the
 * report, restores the previous ray ID and decides whether to rethrow. The item's single status
 * object is changed by the start, report and log methods, so the last log message is sent with the
 * next telemetry entry. TelemetryBackgroundTaskRequire holds the task's timing limits, validated
 * from seconds.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Miroto.Common.Diagnostics;
using Miroto.Exceptions;
using Talranor;
using Talranor.Hosting;
using Talranor.Security;

#endregion

namespace Miroto.Diagnostics.Telemetry
{
    /// <summary>
    /// One registered background task; the instrumentation and log methods all write into the
    /// status instance created here.
    /// </summary>
    public class TelemetryBackgroundTaskItem : ITelemetryBackgroundTask
    {
        /// <summary>
        /// Captured once, when the item is constructed.
        /// </summary>
        private readonly DateTime registeredUtc;

        private readonly string taskName;

        private readonly TelemetryBackgroundTaskRequire require;

        /// <summary>
        /// Created once and changed in place by every start, report and log call rather than
        /// replaced; callers reading Status see it change.
        /// </summary>
        private readonly TelemetryBackgroundTaskStatus status;

        /// <summary>
        /// When false, successful runs write no telemetry entry, because WriteTelemetryEntry
        /// returns early; failures are still written.
        /// </summary>
        private readonly bool writeTelemetryOnSuccess;

        private readonly Action disposeHandler;

        internal TelemetryBackgroundTaskItem(string taskName, TelemetryBackgroundTaskRequire require,
            bool writeTelemetryOnSuccess = true, Action disposeHandler = null)
        {
            this.registeredUtc = DateTime.UtcNow;
            this.taskName = taskName;
            this.require = require;
            this.status = new TelemetryBackgroundTaskStatus();
            this.writeTelemetryOnSuccess = writeTelemetryOnSuccess;
            this.disposeHandler = disposeHandler;
        }

        public bool WriteTelemetryOnSuccess => writeTelemetryOnSuccess;

        /// <summary>
        /// Only invokes the optional handler; there is no guard, so each call to Dispose invokes it
        /// again.
        /// </summary>
        public void Dispose()
        {
            if (disposeHandler != null) disposeHandler();
        }

        public void InstrumentExecution(Action action, bool absorbException = false, int? delayOnErrorMilliseconds = null,
            string reference = null, Action<Exception, ReportingInfo> errorOccurred = null)
        {
            // Saves the caller's ray ID and starts timing before any work runs.
            var execution = InstrumentExecutionStart(reference);

            // Now do work
            Exception error = null;
            ReportingInfo errorReport = null;

            try
            {
                using (new SecurityDisabledScope(true))
                {
                    action();
                }

                // The timer is stopped on both paths before InstrumentExecutionEnd, so any
                // delayOnError sleep there is not counted in the recorded time.
                execution.Timer.Stop();
            }
            catch (Exception ex)
            {
                execution.Timer.Stop();
                error = ex;
                // The exception is reported here, before InstrumentExecutionEnd may rethrow it, so
                // a failure is reported even when the caller receives the exception.
                errorReport = ExceptionReporting.ReportOneWay(ex, FaultPriority.Low);
                // The callback gets the exception and its report before the failure is written to
                // telemetry.
                if (errorOccurred != null) errorOccurred(ex, errorReport);
            }

            InstrumentExecutionEnd(absorbException, error, errorReport, execution, delayOnErrorMilliseconds);
        }

        public async Task<IntrumentExecutionResult> InstrumentExecutionAsync(Func<Task> action,
            bool absorbException = false, int? delayOnErrorMilliseconds = null, string reference = null,
            int attempts = 1, Predicate<Exception> reportErrorPredicate = null, bool writeErrorsToConsoleOnly = false)
        {
            var execution = InstrumentExecutionStart(reference);

            // Now do work
            Exception error = null;
            ReportingInfo errorReport = null;

            // Counts attempts from 1; ex.FailRetry(attempt, attempts) decides whether a failure is
            // final, otherwise the loop runs the action again.
            var attempt = 0;
            while (true)
            {
                attempt++;
                try
                {
                    using (new SecurityDisabledScope(true))
                    {
                        await action();
                        // Breaking out of the using block disposes the security scope before the
                        // loop ends.
                        break;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.FailRetry(attempt, attempts))
                    {
                        error = ex;
                        // A null predicate means report. When the predicate returns false, the
                        // error is kept but not reported and not written to the console, so
                        // errorReport stays null.
                        var doReport = reportErrorPredicate?.Invoke(ex) ?? true;
                        if (!doReport) break;

                        if (writeErrorsToConsoleOnly)
                        {
                            Debugging.WriteErrorLine("Failed (not reported): " + ex, taskName: taskName);
                            break;
                        }
                        errorReport = ExceptionReporting.ReportOneWay(ex, FaultPriority.Low);
                        break;
                    }
                    else if (delayOnErrorMilliseconds.HasValue)
                    {
                        Debugging.WriteLine(
                            $@"Failed with error {ex.Message}, retrying in {delayOnErrorMilliseconds.Value} ms",
                            taskName: taskName);
                        Debugging.WriteVerboseLine(() => ex.ToString(), taskName: taskName);
                        await Task.Delay(delayOnErrorMilliseconds.Value);
                    }
                }
            }

            // Stopped only after the loop, so the elapsed time includes every attempt and every
            // retry delay.
            execution.Timer.Stop();

            // The delay is passed again, so a final failure also blocks the thread with
            // Thread.Sleep in InstrumentExecutionEnd. The attempt count goes to telemetry.
            return InstrumentExecutionEnd(absorbException, error, errorReport, execution, delayOnErrorMilliseconds,
                attempt: attempt);
        }

        [DebuggerHidden]
        private TelemetryBackgroundExecution InstrumentExecutionStart(string reference)
        {
            // Kept so InstrumentExecutionEnd can restore the outer ray ID once the task finishes.
            var previousRayId = DiagnosticsContext.GetRayId();

            // Set the ray ID for the scope of the background task
            var rayId = DiagnosticsContext.GenerateRayId();
            DiagnosticsContext.SetRayId(rayId);

            // LastStartedUtc is set again to the completion time by WriteExecutionReport.
            status.LastReference = reference;
            status.LastStartedUtc = DateTime.UtcNow;
            status.IsActive = true;
            status.RayId = rayId;

            Debugging.WriteVerboseLine("Started", taskName: taskName);

            // Started last, so the setup above is not part of the measured time.
            var sw = Stopwatch.StartNew();
            return new TelemetryBackgroundExecution(sw, previousRayId, rayId);
        }

        [DebuggerHidden]
        private IntrumentExecutionResult InstrumentExecutionEnd(bool absorbException, Exception error,
            ReportingInfo errorReport, TelemetryBackgroundExecution execution, int? delayOnError,
            bool failTaskOnHumanError = true, int attempt = 1, Dictionary<string, string> context = null)
        {
            // Runs before the ray ID is restored and before any rethrow, so the failure is
            // recorded even when this method throws.
            WriteExecutionReport(error, errorReport, execution, failTaskOnHumanError, attempt, context);

            // It may be null which is valid although expected to have been set earlier
            DiagnosticsContext.SetRayId(execution.PreviousRayId);

            if (error != null)
            {
                // A thread abort is rethrown at once, with no delay, even when absorbException is
                // true.
                if (error is ThreadAbortException) throw error;

                // The sleep happens whether or not the error is then absorbed.
                if (delayOnError.HasValue) Thread.Sleep(delayOnError.Value);

                if (!absorbException)
                {
                    // Human errors are rethrown unchanged; every other error is wrapped with the
                    // elapsed time, for example "Task failed after 00:00:02.5000000.", and the
                    // original kept as the inner exception.
                    if (error is HumanErrorException) throw error;
                    throw new ApplicationException("Task failed after " + execution.Timer.Elapsed + ".", error);
                }
            }

            // Reached on success or on an absorbed failure; on success both Error and ErrorReport
            // are null.
            return new IntrumentExecutionResult { Error = error, ErrorReport = errorReport };
        }

        public void LogExecutionCompleteSuccess(TimeSpan? processingTime = null)
        {
            // Without an execution there is no ray ID; the entry starts now and lasts
            // processingTime, or zero when it is omitted.
            WriteExecutionReport(null, null, null, true, 1, null, true, processingTime);
        }

        public void LogExecutionCompleteError(Exception error, ReportingInfo errorReport = null,
            TimeSpan? processingTime = null)
        {
            // Rejected so that the entry is always recorded as a failure.
            if (error == null) throw new ArgumentNullException(nameof(error));
            WriteExecutionReport(error, errorReport, null, true, 1, null, true, processingTime);
        }

        private void WriteExecutionReport(Exception error, ReportingInfo errorReport,
            TelemetryBackgroundExecution execution = null, bool failTaskOnHumanError = true, int attempt = 1,
            Dictionary<string, string> context = null, bool logStop = true, TimeSpan? processingTime = null)
        {
            status.LastExecutionTime = execution?.Timer.Elapsed;
            // Shifts the previous completion time back before overwriting it.
            status.SecondLastCompletedUtc = status.LastCompletedUtc;
            status.LastStartedUtc = status.LastCompletedUtc = DateTime.UtcNow;
            status.LastError = error;
            status.LastErrorReport = errorReport;
            status.NumberOfExecutions++;
            status.IsActive = false;

            // When human errors should not fail the task, the entry is written as a success with
            // no error, so input mistakes stay out of the failure figures; with
            // writeTelemetryOnSuccess false it is dropped.
            if (!failTaskOnHumanError && error is HumanErrorException)
            {
                // This removes any human error exceptions from the statistics, so that input errors are not being impacting the reporting
                WriteTelemetryEntry(execution?.StartUtc ?? DateTime.UtcNow,
                    execution?.Timer.Elapsed ?? processingTime ?? TimeSpan.Zero, true, null, execution?.RayId, attempt,
                    errorReport, context);
            }
            else
            {
                // Duration falls back from the execution timer to processingTime to zero;
                // LogExecutionCompleteError(ex, null, TimeSpan.FromSeconds(2)) writes a 2-second
                // failed entry starting now.
                WriteTelemetryEntry(execution?.StartUtc ?? DateTime.UtcNow,
                    execution?.Timer.Elapsed ?? processingTime ?? TimeSpan.Zero, error == null, error, execution?.RayId,
                    attempt, errorReport, context);
            }

            if (logStop)
            {
                // Success goes to verbose output through a lazily built message, failure to normal
                // output; without an execution the elapsed time is left out.
                if (error == null)
                    Debugging.WriteVerboseLine(
                        () => $"-> Completed in {execution?.Timer.Elapsed} on {attempt} attempt", taskName: taskName);
                else
                    Debugging.WriteLine("-> Failed" + (execution != null ? " after " + execution.Timer.Elapsed : null),
                        taskName: taskName);
            }
        }

        public void Log(string message = null, string technicalData = null, int step = 5,
            int stepsTotal = 10, object context = null)
        {
            // Uses detail level 0, and step 5 of 10 unless the caller gives other values.
            Log(0, message, technicalData, step, stepsTotal, context);
        }

        public void Log(byte detailLevel, string message, string technicalData, int step, int stepsTotal,
            object context = null)
        {
            Debugging.WriteLine(message, context, taskName: taskName);

            // Only the latest entry is kept; its Message and TechnicalData are attached to the
            // next telemetry entry written for this task.
            status.LastLogEntry = new TelemetryBackgroundTaskLogEntry
            {
                OccuredUtc = DateTime.UtcNow,
                DetailLevel = detailLevel,
                Message = message,
                TechnicalData = technicalData,
                Step = step,
                StepsTotal = stepsTotal
            };
        }

        public void LogVerbose(string message = null, string technicalData = null, int step = 5,
            int stepsTotal = 10, object context = null, bool forcePersist = false)
        {
            LogVerbose(0, message, technicalData, step, stepsTotal, context, forcePersist);
        }

        public void LogVerbose(byte detailLevel, string message, string technicalData, int step, int stepsTotal,
            object context = null, bool forcePersist = false)
        {
            // forcePersist is passed through to the verbose writer.
            Debugging.WriteVerboseLine(message, context, taskName, forcePersist);

            status.LastLogEntry = new TelemetryBackgroundTaskLogEntry
            {
                OccuredUtc = DateTime.UtcNow,
                DetailLevel = detailLevel,
                Message = message,
                TechnicalData = technicalData,
                Step = step,
                StepsTotal = stepsTotal
            };
        }

        public void LogError(string message = null, string technicalData = null, int step = 5,
            int stepsTotal = 10, dynamic context = null)
        {
            // context is dynamic, so this call is bound at run time against the argument's actual
            // type.
            Debugging.WriteErrorLine(message, context, taskName: taskName);

            status.LastLogEntry = new TelemetryBackgroundTaskLogEntry
            {
                OccuredUtc = DateTime.UtcNow,
                DetailLevel = 0,
                Message = message,
                TechnicalData = technicalData,
                Step = step,
                StepsTotal = stepsTotal
            };
        }

        internal void WriteTelemetryEntry(DateTime startUtc, TimeSpan processingTime, bool success, Exception error,
            string rayId, int attempt, ReportingInfo errorReport, Dictionary<string, string> context)
        {
            // Failures always get through; successes only when writeTelemetryOnSuccess is set.
            if (success && !writeTelemetryOnSuccess) return;
            // Only the short type name is sent, for example "TimeoutException"; the message is
            // sent separately.
            var errorType = error == null ? null : error.GetType().Name;
            TelemetryServices.WriteTask(startUtc, processingTime, success, errorType, taskName, rayId, attempt,
                errorReport?.TrackingID, context, status?.LastLogEntry?.Message, status?.LastLogEntry?.TechnicalData,
                error?.Message);
        }

        #region ITelemetryBackgroundTask

        public DateTime RegisteredUtc => registeredUtc;

        public string TaskName => taskName;

        public TelemetryBackgroundTaskRequire Require => require;

        public TelemetryBackgroundTaskStatus Status => status;

        #endregion
    }

    /// <summary>
    /// Plain record of one log call, stored as the status's LastLogEntry.
    /// </summary>
    public class TelemetryBackgroundTaskLogEntry
    {
        #region Properties

        public DateTime OccuredUtc { get; set; }

        public byte DetailLevel { get; set; }

        public string Message { get; set; }

        public string TechnicalData { get; set; }

        public int Step { get; set; }

        public int StepsTotal { get; set; }

        #endregion

        /// <summary>
        /// Returns only the message, so the entry displays as its text.
        /// </summary>
        public override string ToString()
        {
            return Message;
        }
    }

    /// <summary>
    /// Timing limits given in whole seconds and stored as TimeSpans; 90 becomes 00:01:30.
    /// </summary>
    public class TelemetryBackgroundTaskRequire
    {
        private TimeSpan? minDurationBetweenExecutions;

        private TimeSpan? maxDurationBetweenExecutions;

        private TimeSpan maxDuration;

        internal TelemetryBackgroundTaskRequire(int? minDurationBetweenExecutionsSeconds,
            int? maxDurationBetweenExecutionsSeconds, int maxExecutionTimeSeconds, bool critical)
        {
            // Zero is rejected for both between-execution limits; null is the way to say there is
            // no limit.
            if (minDurationBetweenExecutionsSeconds == 0)
                throw new ArgumentException("minDurationBetweenExecutionsSeconds == 0 (use null instead)");

            if (maxDurationBetweenExecutionsSeconds == 0)
                throw new ArgumentException("maxDurationBetweenExecutionsSeconds == 0 (use null instead)");

            // Not nullable, so every task must give a maximum execution time.
            if (maxExecutionTimeSeconds == 0)
                throw new ArgumentException("maxExecutionTimeSeconds == 0");

            this.minDurationBetweenExecutions = minDurationBetweenExecutionsSeconds.HasValue
                ? new TimeSpan(0, 0, minDurationBetweenExecutionsSeconds.Value)
                : (TimeSpan?)null;
            this.maxDurationBetweenExecutions = maxDurationBetweenExecutionsSeconds.HasValue
                ? new TimeSpan(0, 0, maxDurationBetweenExecutionsSeconds.Value)
                : (TimeSpan?)null;
            this.maxDuration = new TimeSpan(0, 0, maxExecutionTimeSeconds);
            Critical = critical;
        }

        public TimeSpan? MinDurationBetweenExecutions => minDurationBetweenExecutions;

        /// <summary>
        /// Unlike the other limits this one can be changed after construction; the setter accepts
        /// any value, including null.
        /// </summary>
        public TimeSpan? MaxDurationBetweenExecutions
        {
            get => maxDurationBetweenExecutions;
            set => maxDurationBetweenExecutions = value;
        }

        public TimeSpan MaxExecutionTime => maxDuration;

        /// <summary>
        /// Set once in the constructor and read-only afterwards.
        /// </summary>
        public bool Critical { get; }
    }
}
