/*
 * One error entry in a search result, holding a report number, message text and a message address,
 * all strings.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetSökFel
	{
		[DataMember]
		public string Rapportnummer { get; set; }

		[DataMember]
		public string Meddelande { get; set; }

		[DataMember]
		public string Meddelandeadress { get; set; }
	}
}
