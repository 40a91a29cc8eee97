/*
 * One entry of LoginAutentiseringkonfiguration.Autentiseringsmetoder: a DisplayName, a Federation
 * string and a Produktion flag that is false unless set.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class LoginAutentiseringMetod
	{
		[DataMember]public string DisplayName { get; set; }
		[DataMember]public string Federation { get; set; }
		[DataMember]
		public bool Produktion { get; set; }
	}
}
