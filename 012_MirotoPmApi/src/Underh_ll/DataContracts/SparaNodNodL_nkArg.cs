/*
 * Argument for saving a node-to-node link. It has the same per-kind sub-arguments, identification,
 * status, class and type as SparaFastighetsdataArg. In place of the create and change pair, it has
 * a single link create part. It reuses the Fastighetsdata contract types, so changes to those
 * types affect both requests.
 */
namespace Miroto.Pm.Api.Underhåll.DataContracts
{
	using System.Runtime.Serialization;

	using Miroto.Pm.Api.Fastighetsdata.DataContracts;
	using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
	using Miroto.Pm.Api.Grund.DataContracts;
	using Miroto.Pm.Api.NodStruktur.DataContracts;
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodNodLänkArg
	{
		/// <summary>
		/// SparaNodNodLänkdataArgSkapa replaces both SkapaFastighetsdataArg and
		/// ÄndraFastighetsdataArg from SparaFastighetsdataArg.
		/// </summary>
		[DataMember] public SparaNodNodLänkdataArgSkapa SkapaNodNodLänkdataArg { get; set; }

		[DataMember] public SparaUtrymmeArg SparaUtrymmeArg { get; set; }

		[DataMember] public SparaOmrådeArg SparaOmrådeArg { get; set; }

		[DataMember] public SparaByggnadArg SparaByggnadArg { get; set; }

		[DataMember] public SparaHyresObjektArg SparaHyresObjektArg { get; set; }

		[DataMember] public SparaUtrustningArg SparaUtrustningArg { get; set; }

		[DataMember] public SparaKomponentArg SparaKomponentArg { get; set; }

		[DataMember] public SparaFastighetArg SparaFastighetArg { get; set; }

		[DataMember] public SparaFastighetsdataArgIdentifikation Identifikation { get; set; }

		[DataMember] public SparaFastighetsdataArgStatus Status { get; set; }

		/// <summary>
		/// klass, ändrad klass
		/// </summary>
		[DataMember] public Change<NodKlassReferens> Klass { get; set; }

		/// <summary>
		/// ändrat typ
		/// </summary>
		[DataMember] public SparaNodTypReferens Typ { get; set; }
	}
}
