namespace Miroto.Diagnostics.Telemetry.Config
{
	/// <summary>
	/// The telemetry configuration handed to a provider when it is configured. The providers here
	/// read no settings from it.
	/// </summary>
	public class TelemetryConfigProvider
	{
	}
}
