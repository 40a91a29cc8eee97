/*
 * Serializable warning holding one Meddelande string. ModellInfo.Varning collects a list of these.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ModellVarningInfo
	{
		[DataMember]
		public string Meddelande { get; set; }
	}
}
