/*
 * Holds an app version's display name and its optional deployed and created times.
 */
using System;

namespace Talranor.Hosting
{
	public class HostEnvironmentAppVersion
	{
		public string DisplayName { get; set; }

		public DateTime? Deployed { get; set; }

		public DateTime? Created { get; set; }
	}
}
