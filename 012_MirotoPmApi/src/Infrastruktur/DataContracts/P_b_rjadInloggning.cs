/*
 * Result contract with a nested Inloggningssession, an OmdirigeraTillAdress string and a nested
 * PåbörjaInloggningProcess; nothing here forces exactly one of them to be set.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class PåbörjadInloggning
	{
		[DataMember]
		public Inloggningssession Session { get; set; }
		[DataMember]
		public string OmdirigeraTillAdress { get; set; }
		[DataMember]
		public PåbörjaInloggningProcess Process { get; set; }
	}
}
