using System.Reflection.Emit;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Only the address, postal code, town and country go over the wire, with no validity dates or
	/// type code as the larger contracts have.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EnkelAdressInfo {
        // Är en adress för en ägare, ej fastighetens adress

        // Adress 1 rad
        [DataMember] public string Adress { get; set; }
        // Postadress, endast siffror
        [DataMember] public string Postnummer { get; set; }
        // Postadress, Postnamnet
        [DataMember] public string Postort { get; set; }
		[DataMember] public LandInfo Land { get; set; }
	}
}
