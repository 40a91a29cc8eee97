using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Förälder till en nod.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodFörälderInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Förälder till noden.</para>
		/// </summary>
		[DataMember]
		public NodEnkelInfo Nod { get; set; }
	}
}
