/*
 * Describes one debiting contract version attached to an ÄrendeRadId: an optional AvtalVersionId,
 * a Nummer, an optional Fom and Tom date range, an array of customer actors and a Status string.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeDebiteringAvtalVersionInfo
	{
		[DataMember()]
		public int ÄrendeRadId { get; set; } 

		[DataMember()]
		public long? AvtalVersionId { get; set; } 

		[DataMember()]
		public string Nummer { get; set; } 

		[DataMember()]
		public DateTime? Fom { get; set; } 

		[DataMember()]
		public DateTime? Tom { get; set; } 

		/// <summary>
		/// Reuses the ÄrendeRadAvserAvtalAktörInfo contract for each customer. It may be null or
		/// empty.
		/// </summary>
		[DataMember()]
		public ÄrendeRadAvserAvtalAktörInfo[] Kunder { get; set; } 

		[DataMember()]
		public string Status { get; set; }
	}
}
