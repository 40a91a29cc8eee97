using System;
using System.Diagnostics;

namespace Miroto.Diagnostics.Telemetry
{
    /// <summary>
    /// One run of a background task: when it started, its timer and the ray ids around it.
    /// </summary>
    internal class TelemetryBackgroundExecution
    {
        public TelemetryBackgroundExecution(Stopwatch timer, string previousRayId, string rayId)
        {
            StartUtc = DateTime.UtcNow;
            Timer = timer;
            PreviousRayId = previousRayId;
            RayId = rayId;
        }

        public DateTime StartUtc { get; }

        public Stopwatch Timer { get; }

        public string PreviousRayId { get; }

        public string RayId { get; }
    }
}
