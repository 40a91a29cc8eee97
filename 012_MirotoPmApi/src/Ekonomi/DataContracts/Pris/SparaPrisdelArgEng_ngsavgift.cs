/*
 * Engångsavgift section of SparaPrisdelArg, with every member in a Change wrapper. It holds an
 * AvserFom/AvserTom date pair and three bokföring period ids typed as nullable short. It also
 * holds two reskontra group ids typed as nullable long: KällaReskontraGruppId and
 * PåfördPåReskontraGruppId.
 */
using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgEngångsavgift
	{

		[DataMember]
		public ChangeNullableDateTime AvserFom {get; set;}

		[DataMember]
		public ChangeNullableDateTime AvserTom {get; set;}

		[DataMember]
		public ChangeNullableShort DebiterasPåBokföringPeriodId {get; set;}

		[DataMember]
		public ChangeNullableShort DebiterasTidigastPåBokföringPeriodId {get; set;}

		[DataMember]
		public ChangeNullableLong KällaReskontraGruppId {get; set;}

		[DataMember]
		public ChangeNullableShort PåfördPåBokföringPeriodId {get; set;}

		[DataMember]
		public ChangeNullableLong PåfördPåReskontraGruppId {get; set;}

	}
}
