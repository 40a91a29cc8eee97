/*
 * Context sent with a settings request: optional case and row ids, the nested Avser and Start
 * objects, a NodKlassReferens, AvtalVersionId, a priority type id, a preliminary start time and a
 * package-head flag. Every member is nullable, so a caller fills only what it knows and leaves the
 * rest null.
 */
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningKontext
	{
		[DataMember]
		public long? ÄrendeId { get; set; }

		[DataMember]
		public int? ÄrendeRadId { get; set; }

		[DataMember]
		public HämtaÄrendeinställningKontextAvser Avser { get; set; }

		[DataMember]
		public HämtaÄrendeinställningKontextStart Start { get; set; }

		[DataMember]
		public NodKlassReferens ÄrendeKlass { get; set; }

		[DataMember]
		public long? AvtalVersionId { get; set; }

		[DataMember]
		public int? ÄrendeRadPrioritetTypId { get; set; }

		[DataMember]
		public DateTime? StartPreliminärt { get; set; }

		[DataMember]
		public bool? ÄrendeRadÄrÄrendePaketHuvud { get; set; }
	}
}
