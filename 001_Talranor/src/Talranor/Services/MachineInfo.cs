/*
 * Carries a machine's nullable numeric id, its system name and its display name as a serializable
 * data contract of exactly these three members.
 */
using System.Runtime.Serialization;

namespace Talranor.Services
{
	[DataContract(Namespace = "http://schemas.talranor.se/x1/directory/ws/1")]
	public class MachineInfo
	{
		public MachineInfo()
		{
		}
		public MachineInfo(int? id, string systemName, string displayName)
		{
			this.Id = id;
			this.SystemName = systemName;
			this.DisplayName = displayName;
		}

		[DataMember]
		public int? Id { get; set; }
		[DataMember]
		public string SystemName { get; set; }
		[DataMember]
		public string DisplayName { get; set; }
	}
}
