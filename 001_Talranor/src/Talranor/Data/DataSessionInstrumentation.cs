/*
 * Times one SQL command and, when it fails or is disposed, writes one database-access telemetry
 * record. The record holds the start time, the duration, the error, and a readable rendering of
 * the command with its parameter values. The constructor starts the stopwatch, so the value should
 * be created just before the command runs. Whichever of Fail or Dispose runs first is the call
 * that gets recorded. Nothing is built or written unless both the "database" flag and telemetry
 * services are enabled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Miroto.Diagnostics.Telemetry;
using Miroto.Diagnostics.Telemetry.Config;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;

namespace Talranor.Data;

/// <summary>
/// Adds instrumentation for logging calls made to the data source.
/// </summary>
internal struct DataSessionInstrumentation: IDisposable
{
  /// <summary>
  /// Upper bound on the characters of rendered command text sent to telemetry; longer text is cut
  /// to its first 4096 characters.
  /// </summary>
  private const int CommandTextMaxLength = 4096;

  private static readonly TelemetryFlag telemetryFlag = TelemetryConfigManager.RegisterFlag(
    "database", 
    "Database access logging", 
    "Log all database procedure calls and query executions including parameters.");

  private readonly SqlCommand command;
  private readonly string specialOperation;
  private readonly string operationName;
  private readonly Stopwatch stopwatch;
  /// <summary>
  /// Set by the first completion, so Fail followed by Dispose writes only one record. Because this
  /// is a struct field, each copy of the value carries its own flag.
  /// </summary>
  private bool logged;

  /// <summary>
  /// Instantiates a new instance.
  /// </summary>
  public DataSessionInstrumentation(SqlCommand command, string specialOperation = null, string operationName = null)
  {
    this.command = command;
    this.specialOperation = specialOperation;
    this.operationName = operationName;
    this.stopwatch = Stopwatch.StartNew();
    this.logged = false;
  }

  /// <summary>
  /// Logs failure capturing the specified error.
  /// </summary>
  /// <param name="error">The error that occured.</param>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public void Fail(Exception error)
  {
    CompleteInstrumentation(error);
  }

  /// <summary>
  /// Logs successful completion unless <see cref="Fail"/> has already been called.
  /// </summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public void Dispose()
  {
    CompleteInstrumentation(null);
  }

  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  private void CompleteInstrumentation(Exception error)
  {
    // When either switch is off the method returns without setting logged, so a later call can
    // still record if telemetry has been switched on in the meantime.
    if (telemetryFlag.IsEnabled && Miroto.Diagnostics.Telemetry.TelemetryServices.IsEnabled)
    {
      if (this.logged)
        return;
      this.logged = true;
      // Subtracting the elapsed time from now gives the moment the command started. For example,
      // now 12:00:05.000 with 1.5 s elapsed gives 12:00:03.500.
      var timestamp = DateTime.UtcNow.AddTicks(-(this.stopwatch?.Elapsed.Ticks ?? 0));
      this.stopwatch.Stop();

      string errorMessage = error?.Message;

      var commandText = new StringBuilder();

      // Only stored procedures get a prefix: the special operation plus a space, or "exec ". Text
      // commands are logged as written.
      switch (this.command.CommandType)
      {
        case CommandType.StoredProcedure:
          commandText.Append(this.specialOperation != null ? this.specialOperation + " " : "exec ");
          break;
      }

      commandText.Append(this.command.CommandText);

      try
      {
        // Renders the parameters, for example " @id = 5, @name = 'O''Neil'". Return-value
        // parameters are skipped and strings are single-quoted with embedded quotes doubled.
        // Private string parameters show as '**redacted**', and Guid and DateTime values are
        // quoted.
        if (this.command.Parameters.Count > 0)
        {
          // Becomes true once a parameter has been written. It chooses between the leading space
          // and the comma separator.
          bool first = false;
          for (int i = 0; i < this.command.Parameters.Count; ++i)
          {
            var param = this.command.Parameters[i];
            if (param.Direction != ParameterDirection.ReturnValue)
            {
              if (first)
                commandText.Append(", ");
              else
              {
                commandText.Append(" "); // space before params
                first = true;
              }

              commandText.Append(param.ParameterName);
              commandText.Append(" = ");
              if (param.Value == DBNull.Value)
              {
                commandText.Append("null");
              }
              else if (param.Value is string)
              {
                if (Miroto.Data.InstrumentationUtility.IsPrivateParameter(param.ParameterName))
                {
                  commandText
                    .Append("'")
                    .Append("**redacted**")
                    .Append("'");
                }
                else
                {
                  commandText
                    .Append("'")
                    .Append(param.Value.ToString().Replace("'", "''"))
                    .Append("'");
                }
              }
              else if (param.Value is Guid || param.Value is DateTime)
              {
                commandText
                  .Append("'")
                  .Append(param.SqlValue)
                  .Append("'");
              }
              else
              {
                commandText.Append(param.SqlValue?.ToString());
              }
            }
          }
        }
      }
      catch (Exception err)
      {
        // A formatting failure replaces any original error message, so the record shows the
        // instrumentation error instead.
        errorMessage = "Instrumentation error: " + err.Message;
      }

      // The stopwatch is already stopped, so Elapsed here is the final duration. Without special
      // names, the command type falls back to GetCommandType and the operation falls back to the
      // raw command text.
      Miroto.Diagnostics.Telemetry.TelemetryServices.WriteDatabaseAccess(
        timestampUtc: timestamp,
        duration: this.stopwatch.Elapsed,
        errorMessage: errorMessage,
        isHumanError: DataSessionContext.IsHumanError(error),
        commandType: this.specialOperation ?? GetCommandType(),
        operation: this.operationName ?? this.command.CommandText,
        commandText: commandText.Length > CommandTextMaxLength ? commandText.ToString(0, CommandTextMaxLength) : commandText.ToString(),
        requestRayId: Miroto.Common.Diagnostics.DiagnosticsContext.GetRayId(),
        batchedAccesses: default,
        clientDeviceId: Miroto.Common.Diagnostics.DiagnosticsContext.GetDeviceId());
    }
  }

  /// <summary>
  /// Maps the command type to the short label used when no special operation was given; any other
  /// type gives "unknown".
  /// </summary>
  private string GetCommandType()
  {
    switch (this.command.CommandType)
    {
      case CommandType.Text:
        return "sql";
      case CommandType.StoredProcedure:
        return "exec";
    }

    return "unknown";
  }
}
