using System;
using System.Collections.Generic;
using Miroto.Diagnostics.SelfTest;
using Talranor.Hosting;
using System.Linq;

namespace Miroto.Diagnostics.Telemetry
{
	/// <summary>
	/// Contains a list of background tasks used for telemetry and reporting, exposes information about
	/// the 'health' of the system (if the background tasks are running without excessive invocation or hanging).
	/// </summary>
	public static class TelemetryBackgroundTask
	{
		/// <summary>
		/// All access is under a lock on this dictionary, including the removal callback passed to
		/// each item.
		/// </summary>
		static readonly Dictionary<string, TelemetryBackgroundTaskItem> tasks =
			new Dictionary<string, TelemetryBackgroundTaskItem>();

		/// <summary>
		/// Runs once on first use of the class, so the self-test registers only after some task or
		/// list call touches this type.
		/// </summary>
		static TelemetryBackgroundTask()
		{
			SelfTestManager.RegisterSelfTest(new TelemetryBackgroundTaskSelfTest());
		}

		/// <summary>
		/// Registers a new background task.
		/// </summary>
		/// <param name="taskName">Name of execution point.</param>
		/// <param name="minDurationBetweenExecutionsSeconds"></param>
		/// <param name="maxDurationBetweenExecutionsSeconds"></param>
		/// <param name="maxExecutionTimeSeconds">Maximum threshold of execution time.</param>
		/// <param name="throwIfRegistered">To throw or not to throw, that is the question (use if uniqueness of registration is required).</param>
		/// <param name="writeTelemetryOnSuccess">Writes a telemetry entry per successful execution.</param>
		/// <param name="critical">When true, this self-test task is eligible for auto-ship.</param>
		public static TelemetryBackgroundTaskItem RegisterTask(string taskName,
			int? minDurationBetweenExecutionsSeconds = 1, int? maxDurationBetweenExecutionsSeconds = 60 * 2,
			int maxExecutionTimeSeconds = 60, bool throwIfRegistered = true, bool writeTelemetryOnSuccess = true,
			bool critical = false)
		{
			// Check and add sit in one lock, so two threads registering the same name cannot both
			// add it.
			lock(tasks)
			{
				if(tasks.TryGetValue(taskName, out TelemetryBackgroundTaskItem task))
				{
					// With throwIfRegistered false the existing item is returned and the new
					// limits are ignored.
					if(throwIfRegistered)
						throw new InvalidOperationException("Task " + taskName + " has already been registered");
				}
				else
				{
					task = new TelemetryBackgroundTaskItem(taskName, new TelemetryBackgroundTaskRequire(
						minDurationBetweenExecutionsSeconds, maxDurationBetweenExecutionsSeconds,
						maxExecutionTimeSeconds, critical), writeTelemetryOnSuccess, () =>
					{
						// The removal callback takes the same lock, so removal is serialized with
						// registration and listing.
						lock (tasks)
							tasks.Remove(taskName);
					});
					tasks.Add(taskName, task);
				}

				return task;
			}
		}


		/// <summary>
		/// Returns a snapshot of an array containing all the currently registered background tasks.
		/// </summary>
		public static TelemetryBackgroundTaskItem[] GetTaskList()
		{
			// The copy lets callers iterate without holding the lock while items are added or
			// removed.
			lock(tasks)
				return tasks.Values.ToArray();
		}
	}

	internal class TelemetryBackgroundTaskSelfTest : ISelfTest
	{
		/// <summary>
		/// Gets the self test result from the run.
		/// </summary>
		/// <param name="result">The self test result object.</param>
		public void CollectTestResult(SelfTestResult result)
		{
			// Works on a snapshot, so tasks added or removed during the test do not disturb the
			// loop.
			foreach (TelemetryBackgroundTaskItem item in TelemetryBackgroundTask.GetTaskList())
			{
				if (item.Require == null)
					continue;

				// Note that task type selects which tasks are *checked up on*, NOT
				// which tasks are *registered*
				if (result.TestType == SelfTestType.Critical && item.Require.Critical == false)
					continue;
				
				// Look out for hanging
				if (item.Status.IsActive)
				{
					// Running
					DateTime utcNow = DateTime.UtcNow;

					// Null if no start time is recorded; a comparison with null is false, so no
					// hang is then reported.
					TimeSpan? executionTime = item.Status.LastStartedUtc.HasValue ? (utcNow - item.Status.LastStartedUtc.GetValueOrDefault()) : (TimeSpan?) null;

					if (item.Require.MaxExecutionTime < executionTime)
						result.Add(new SelfTestResultItem(SelfTestResultItemType.Error, "BackgroundTask_Runtime",
							$"Potential hang: Execution time {executionTime} exceeds max {item.Require.MaxExecutionTime}",
							item.TaskName));
				}
				else
				{
					// Not running
					if (item.Require.MaxDurationBetweenExecutions != null)
					{
					    DateTime currentUtcTime = DateTime.UtcNow;
                        // A task that has never completed is measured from its registration time
                        // instead.
                        TimeSpan timeSinceLastExecution = currentUtcTime - (item.Status.LastCompletedUtc ?? item.RegisteredUtc);

						// Execution time is added as grace. With defaults 120 s + 60 s, the alert
						// fires after 180 s idle.
						if (item.Require.MaxDurationBetweenExecutions.Value + item.Require.MaxExecutionTime < timeSinceLastExecution)
							result.Add(new SelfTestResultItem(SelfTestResultItemType.Error, "BackgroundTask_Frequency",
								$"Potential crash: Time since last execution {timeSinceLastExecution} exceeds max interval {item.Require.MaxDurationBetweenExecutions}",
								item.TaskName));
					}
				}

				// Require sensible amounts of time between last two executions
				if (item.Require.MinDurationBetweenExecutions != null &&
					item.Status.LastCompletedUtc != null &&
					item.Status.SecondLastCompletedUtc != null)
				{
					// Both values were checked non-null above, so Value cannot throw.
					TimeSpan? last = item.Status.LastCompletedUtc - item.Status.SecondLastCompletedUtc;

					// Rounding to whole seconds avoids false alerts from sub-second jitter: 0.6 s
					// rounds to 1 s and passes a 1 s minimum.
					if (Math.Round(last.Value.TotalSeconds) < item.Require.MinDurationBetweenExecutions.Value.TotalSeconds)
						result.Add(new SelfTestResultItem(SelfTestResultItemType.Error, "BackgroundTask_Frequency",
							$"Anomaly: Duration between executions {last} below minimum {item.Require.MinDurationBetweenExecutions}",
							item.TaskName));
				}

				// Look out for errors
				if(item.Status.LastError != null)
					result.Add(new SelfTestResultItem(SelfTestResultItemType.Error, "BackgroundTasks",
						$"{item.Status.LastError.Message}", item.TaskName, errorReport: item.Status.LastErrorReport));
			}
		}
	}

	/// <summary>
	/// Gets the status of a background task.
	/// </summary>
	public class TelemetryBackgroundTaskStatus
	{
		/// <summary>
		/// True if the task is currently executing.
		/// </summary>
		public bool IsActive { get; internal set; }

		/// <summary>
		/// UTC time when the last execution was *started* (i.e. is active now).
		/// </summary>
		public DateTime? LastStartedUtc { get; internal set; }

		/// <summary>
		/// How long the last execution took.
		/// </summary>
		public TimeSpan? LastExecutionTime { get; internal set; }

		/// <summary>
		/// The total number of executions to date.
		/// </summary>
		public int NumberOfExecutions { get; internal set; }

		/// <summary>
		/// If any, the last exception that was handed in when the task failed.
		/// </summary>
		public Exception LastError { get; internal set; }

		/// <summary>
		/// UTC time when the last execution completely ended (i.e. is not active).
		/// </summary>
		public DateTime? LastCompletedUtc { get; internal set; }

		/// <summary>
		/// UTC time when the second last execution completely ended (i.e. is not active).
		/// </summary>
		public DateTime? SecondLastCompletedUtc { get; internal set; }

		/// <summary>
		/// Error report object of the last error.
		/// </summary>
		public ReportingInfo LastErrorReport { get; set; }

		/// <summary>
		/// The log entry of the last execution.
		/// </summary>
		public TelemetryBackgroundTaskLogEntry LastLogEntry { get; set; }

		/// <summary>
		/// Reference field of the last execution.
		/// </summary>
		public string LastReference { get; internal set; }

		/// <summary>
		/// Ray Id of last execution.
		/// </summary>
		public string RayId { get; internal set; }
	}
}
