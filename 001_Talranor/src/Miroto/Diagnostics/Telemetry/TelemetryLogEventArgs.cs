using System;

namespace Miroto.Diagnostics.Telemetry
{
    /// <summary>
    /// Event arguments for NewRecords event.
    /// </summary>
    public class TelemetryLogEventArgs : EventArgs
    {
    }
}
