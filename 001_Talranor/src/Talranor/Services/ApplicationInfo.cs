using System.Linq;
using System.Runtime.Serialization;

namespace Talranor.Services
{
	/// <summary>
	/// Contains information about a specific instance of a subsystem application that is avaiable via
	/// the WCF framework.
	/// </summary>
	[DataContract(Namespace = "http://schemas.talranor.example/x1/directory/ws/1")]
	public class ApplicationInfo
	{
		/// <summary>
		/// Creates an instance of the ApplicationInfo class.
		/// </summary>
		public ApplicationInfo()
		{
		}

		/// <summary>
		/// Creates an ApplicationInfo object from an id, a systemname and display name.
		/// </summary>
		public ApplicationInfo(int? id, string systemName, string displayName)
		{
			// Values are stored as given with no checks, so a null id or name stays null on the
			// wire. The contract namespace and member names form the serialized contract that
			// clients depend on.
			Id = id;
			SystemName = systemName;
			DisplayName = displayName;
		}

		/// <summary>
		/// Applikationens unika identifierare.
		/// </summary>
		[DataMember]
		public int? Id { get; set; }

		/// <summary>
		/// Gets the unique ID of the subsystem application to which the instance has access (same ID as in Subsystem.xml). This is currently the technical application typename.
		/// </summary>
		[DataMember]
		public string SystemName { get; set; }

		/// <summary>
		/// Name of the application for display purpose.
		/// </summary>
		[DataMember]
		public string DisplayName { get; set; }
	}
}
