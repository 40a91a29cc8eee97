/*
 * Configuration contract pairing the nested LoginAutentiseringkonfiguration with the
 * TillåtaKontoSkapande flag, which is false unless set.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class Säkerhetskonfiguration
	{
		[DataMember]public LoginAutentiseringkonfiguration Autentisering { get; set; }
		[DataMember]
		public bool TillåtaKontoSkapande { get; set; }
	}
}
