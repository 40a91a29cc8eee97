using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	/// <summary>
	/// argumenttyp för <see cref="WebbtjänstKontrakt.HämtaInloggning(HämtaInloggningssessionArg)"/>
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaInloggningssessionArg
	{
		/// <summary>
		/// Hämtar ett värde som anger om hela aktören ska returneras i resultatet. Standardinställning är <c>false</c>, och då 
		/// returneras endast aktörens id etc, eftersom en fullständig aktör kan vara mycket stor.
		/// </summary>
		[DataMember]public bool HämtaAktör { get; set; }
		/// <summary>
		/// Leaving this null or empty requests no specific permissions. Elements are permission
		/// codes.
		/// </summary>
		[DataMember]public string[] HämtaPermission { get; set; }
	}
}
