using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Nodtypsgrupp med information.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodTypGruppInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Nodtypens unika ID.</para>
		/// </summary>
		[DataMember]
		public int Id { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Namnet på typen anpassat för presentation för användare.</para>
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Namnet på typen anpassat för komponenter.</para>
		/// </summary>
		[DataMember]
		public string SystemName { get; set; }
	}
}
