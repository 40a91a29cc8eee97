/*
 * Query options for fetching prisdel data as of Datum. It has a model usage type given by system
 * name and optional simulation type and Fom/Tom dates. The rest are boolean flags, one each for
 * type, messages, model parts, node, avtal, prices with their removed, draft and replaced
 * variants, index and engångsavgift.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class HämtaPrisdelArg
	{

		/// <summary>
		/// Datum is not nullable, so an unset value arrives as DateTime.MinValue rather than being
		/// absent.
		/// </summary>
		[DataMember]
		public DateTime Datum { get; set; }

		[DataMember]
		public String ModellAnvändningTypSystemName { get; set; }

		[DataMember]
		public Nullable<Int32> SimuleraPrisdelTypId { get; set; }

		[DataMember]
		public DateTime? SimuleraFom { get; set; }

		[DataMember]
		public DateTime? SimuleraTom { get; set; }

		[DataMember]
		public Boolean HämtaPrisdelTyp { get; set; }

		[DataMember]
		public Boolean HämtaPrisdelMeddelande { get; set; }

		[DataMember]
		public Boolean HämtaModell { get; set; }

		[DataMember]
		public Boolean HämtaModellElement { get; set; }

		[DataMember]
		public Boolean HämtaModellDefinition { get; set; }

		[DataMember]
		public Boolean HämtaModellElementVärde { get; set; }

		[DataMember]
		public Boolean HämtaNod { get; set; }

		[DataMember]
		public Boolean HämtaPrisdelAvtal { get; set; }

		[DataMember]
		public Boolean HämtaPris { get; set; }

		[DataMember]
		public Boolean HämtaBorttagna { get; set; }

		[DataMember]
		public Boolean HämtaPrisBorttagna { get; set; }

		[DataMember]
		public Boolean HämtaPrisUtkast { get; set; }

		[DataMember]
		public Boolean HämtaPrisErsatta { get; set; }

		/// <summary>
		/// Unlike the other flags this is bool?, so it can stay unset (null) as distinct from
		/// false.
		/// </summary>
		[DataMember]
		public bool? HämtaPrisGällande { get; set; }

		[DataMember]
		public Boolean HämtaIndex { get; set; }

		[DataMember]
		public Boolean HämtaEngångsavgift { get; set; }

	}
}
