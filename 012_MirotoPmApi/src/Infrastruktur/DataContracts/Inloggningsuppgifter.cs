/*
 * Credentials contract of five strings and two bool flags; Förnyelsenyckel matches the member of
 * that name on Inloggningssession, and PublikDator and PermanentInloggning deserialize as false
 * when omitted.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	/// <summary>
	/// argumenttyp för <see cref="WebbtjänstKontrakt.SkapaInloggning(Inloggningsuppgifter)"/>
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class Inloggningsuppgifter
	{
		[DataMember]public string Federation { get; set; }
		[DataMember]public string Användarnamn { get; set; }
		[DataMember]public string Lösenord { get; set; }
		[DataMember]public string Förnyelsenyckel { get; set; }
		[DataMember]public bool PublikDator { get; set; }
		[DataMember]public bool PermanentInloggning { get; set; }
		[DataMember]public string Klientadress { get; set; }
	}
}
