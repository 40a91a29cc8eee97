using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Field type, identified by its id, with a display name and a reference name.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class ÄrendeFältTypInfo
	{
		/// <summary>
		/// ÄrendeFältTyp Id
		/// </summary>
		[DataMember]
		public int ÄrendeFältTypId { get; set; }
		
		/// <summary>
		/// ÄrendeFältTyp Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
		
		/// <summary>
		/// ÄrendeFältTyp referensnamn
		/// </summary>
		[DataMember]
		public string Referensnamn { get; set; }
	}
}
