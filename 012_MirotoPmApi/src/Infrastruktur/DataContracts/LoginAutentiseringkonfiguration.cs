/*
 * Wraps a List of LoginAutentiseringMetod and is itself nested in Säkerhetskonfiguration as
 * Autentisering; the list may be null or empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class LoginAutentiseringkonfiguration
	{
		[DataMember]
		public List<LoginAutentiseringMetod> Autentiseringsmetoder { get; set; }
	}
}
