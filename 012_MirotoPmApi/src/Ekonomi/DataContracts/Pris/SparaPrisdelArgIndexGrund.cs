/*
 * Entry of SparaPrisdelArgIndex.IndexGrund naming a PrisdelIndexId and a BaseradPåPrisdelId, with
 * a nullable Borttagen date.
 */
using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgIndexGrund
	{

		[DataMember]
		public ChangeNullableDateTime Borttagen { get; set; }

		[DataMember]
		public ChangeLong PrisdelIndexId { get; set; }

		[DataMember]
		public ChangeLong BaseradPåPrisdelId { get; set; }

	}
}
