/*
 * Holds two computed addresses of the same AktörBeräknadAdressInfo type in Post and Besök; either
 * may be null.
 */
using Miroto.Pm.Api.Aktör.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeAktörAdressInfo
	{
		[DataMember]
		public AktörBeräknadAdressInfo Post { get; set; }
		[DataMember]
		public AktörBeräknadAdressInfo Besök { get; set; }
	}
}
