/*
 * Filter arguments for a simple node-object lookup. Apart from InkluderaStartNod, every member is
 * nullable or a string, so an unset filter is written as a nil element instead of a default value.
 */
namespace Miroto.Pm.Api.Underhåll
{
	using System;
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class HämtaNodObjektEnkelArg
	{
		[DataMember] public DateTime? Datum { get; set; }

		[DataMember] public short? NodTypId { get; set; }

		[DataMember] public int? NodKlassId { get; set; }

		[DataMember] public int? FastighetId { get; set; }

		[DataMember] public int? ByggnadId { get; set; }

		[DataMember] public long? NodId { get; set; }

		/// <summary>
		/// This is a single string rather than an array of ids, and this type does not parse it.
		/// </summary>
		[DataMember] public string ExkluderaNodIdLista { get; set; }

		[DataMember] public string SökText { get; set; }

		[DataMember] public int? SökNivåerNedåt { get; set; }

		[DataMember] public bool InkluderaStartNod { get; set; }

		[DataMember] public string Våning { get; set; }

		/// <summary>
		/// StorlekFrån and StorlekTill are ints, while YtaFrån and YtaTill are decimals. Nothing
		/// here checks that a lower bound is below its upper bound.
		/// </summary>
		[DataMember] public int? StorlekFrån { get; set; }

		[DataMember] public int? StorlekTill { get; set; }

		[DataMember] public decimal? YtaFrån { get; set; }

		[DataMember] public decimal? YtaTill { get; set; }

		[DataMember] public int? VisaAntal { get; set; }
	}
}
