/*
 * Argument contract with a Sessionsnyckel and a Returadress plus two flags, Globalt and
 * SingleSignOn, which are false unless set; LoggaUtResultat also holds a Returadress string.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class LoggaUtArg
	{
		[DataMember]
		public string Sessionsnyckel { get; set; }

		[DataMember]
		public string Returadress { get; set; }

		[DataMember]
		public bool Globalt { get; set; }

		[DataMember]
		public bool SingleSignOn { get; set; }
	}
}
