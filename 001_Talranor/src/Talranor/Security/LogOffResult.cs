using System;
using System.Runtime.Serialization;
using Talranor.Security;

namespace Talranor.Security
{
	/// <summary>
	/// Contains the result of a log-off, with the address to continue at.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://schemas.talranor.se/x1/security/ws/1")]
	public class LogOffResult
	{
		/// <summary>
		/// Parameterless constructor for serializers; LogOffUrl stays null until it is set.
		/// </summary>
		public LogOffResult()
		{
		}

		public LogOffResult(string logOffUrl)
		{
			LogOffUrl = logOffUrl;
		}

		[DataMember]
		public string LogOffUrl { get; set; }
	}
}
