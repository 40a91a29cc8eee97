/*
 * One history entry: case, row and process ids, an optional row number, a Tidpunkt, the Händelse
 * text and three name strings.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeHistorikInfo
	{
		[DataMember]
		public long ÄrendeId { get; set; }

		[DataMember]
		public int ÄrendeRadId { get; set; }

		/// <summary>
		/// ÄrendeRadNummer is a short?, so it can only carry row numbers up to 32767.
		/// </summary>
		[DataMember]
		public short? ÄrendeRadNummer { get; set; }

		[DataMember]
		public long ProcessId { get; set; }

		[DataMember]
		public DateTime Tidpunkt { get; set; }

		[DataMember]
		public string Händelse { get; set; }

		[DataMember]
		public string LoginVisningsNamn { get; set; }

		[DataMember]
		public string AktörsNamn { get; set; }

		[DataMember]
		public string LoginNamn { get; set; }
	}
}
