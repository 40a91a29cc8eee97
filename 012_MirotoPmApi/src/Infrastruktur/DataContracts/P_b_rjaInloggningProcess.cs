/*
 * Result contract with the strings Bild, ÖppnaPåEnhetText and ÖppnaPåEnhetAdress, a
 * string-to-string dictionary ÖppnaPåEnhetAdressPlattform, a Referens string and the StödjerStatus
 * flag; PåbörjadInloggning nests it as Process.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class PåbörjaInloggningProcess
	{
		[DataMember]public string Bild { get; set; }
		[DataMember]
		public string ÖppnaPåEnhetText { get; set; }
		[DataMember]
		public string ÖppnaPåEnhetAdress { get; set; }
		[DataMember]
		public Dictionary<string, string> ÖppnaPåEnhetAdressPlattform { get; set; }
		[DataMember]
		public string Referens { get; set; }
		[DataMember]
		public bool StödjerStatus { get; set; }
	}
}
