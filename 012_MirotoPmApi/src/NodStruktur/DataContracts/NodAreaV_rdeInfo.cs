/*
 * One dated area value. Its id, From date, EgenArea and UnderliggandeArea are all nullable, so a
 * missing value serializes as null rather than zero.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodAreaVärdeInfo
	{
		[DataMember]
		public long? NodAreaVärdeId { get; set; }

		[DataMember]
		public DateTime? From { get; set; }

		[DataMember]
		public decimal? EgenArea { get; set; }

		[DataMember]
		public decimal? UnderliggandeArea { get; set; }
	}
}
