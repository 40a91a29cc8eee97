using System.Runtime.Serialization;

namespace Talranor.Services
{
	/// <summary>
	/// Contains information about a specific instance of a subsystem application that is available via
	/// the WCF framework.
	/// </summary>
	[DataContract(Namespace = "http://schemas.talranor.example/x1/directory/ws/1")]
	public class ServiceApplicationInstanceInfo
	{
		/// <summary>
		/// Applikationsinstansinformation.
		/// </summary>
		[DataMember]
		public ApplicationInfo Application { get; set; }
	}

}
