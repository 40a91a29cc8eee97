/*
 * Serialized login record: the strings Guid, LoginNamn, VisningsNamn and Epost, a nullable
 * AktörId, and two nullable times, NyttLösenordSkapat and NyttLösenordLåstTill, that stay null
 * when unset.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaLoginInfo
	{
		[DataMember]public string Guid { get; set; }
		[DataMember]public string LoginNamn { get; set; }
		[DataMember]public string VisningsNamn { get; set; }
		[DataMember]public long? AktörId { get; set; }
		[DataMember]public string Epost { get; set; }
		[DataMember]public DateTime? NyttLösenordSkapat { get; set; }
		[DataMember]public DateTime? NyttLösenordLåstTill { get; set; }
	}
}
