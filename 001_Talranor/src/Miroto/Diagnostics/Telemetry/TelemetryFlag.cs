using System;

namespace Miroto.Diagnostics.Telemetry
{
	/// <summary>
	/// Individually named flags used to control telemetry features.
	/// </summary>
	public class TelemetryFlag
	{
		/// <summary>
		/// Initialize a new instance of a <see cref="TelemetryFlag"/> with the properties provided.
		/// </summary>
		/// <param name="name">The name of the feature.</param>
		/// <param name="displayName">Display friendly name of the feature.</param>
		/// <param name="description">Description of the feature.</param>
		/// <param name="enabled">Whether the feature is enabled.</param>
		public TelemetryFlag(string name, string displayName, string description, bool enabled)
		{
			// Name is mandatory; display name and description may be null.
			Name = name ?? throw new ArgumentNullException(nameof(name));
			DisplayName = displayName;
			Description = description;
			IsEnabled = enabled;
		}

		/// <summary>
		/// Changes metadata only; the enabled state is kept.
		/// </summary>
		internal void Update(string name, string displayName, string description)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			DisplayName = displayName;
			Description = description;
		}

		/// <summary>
		/// Internal, so flags are switched only from within this assembly, such as through the
		/// config manager.
		/// </summary>
		internal void SetEnabled(bool enable)
		{
			this.IsEnabled = enable;
		}

		/// <summary>
		/// Name of the feature.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Display friendly name of the feature.
		/// </summary>
		public string DisplayName { get; private set; }

		/// <summary>
		/// Description of the feature.
		/// </summary>
		public string Description { get; private set; }

		/// <summary>
		/// Whether the feature is on or off.
		/// </summary>
		public bool IsEnabled { get; private set; }
	}
}
