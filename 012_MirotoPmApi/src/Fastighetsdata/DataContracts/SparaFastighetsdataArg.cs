/*
 * Top-level argument for saving a property-data node. It bundles an optional create part or change
 * part with one sub-argument per node kind, plus identification, status, class and type. Every
 * member is a plain DataMember, so a member left null is written as a nil element, and a missing
 * member stays null after deserialization. The create and change parts convert implicitly to the
 * NodStruktur create and change arguments.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;
	using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
	using Miroto.Pm.Api.Grund.DataContracts;
	using Miroto.Pm.Api.NodStruktur.DataContracts;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaFastighetsdataArg
	{
		/// <summary>
		/// Converts implicitly to SparaNodArgSkapa, and a null value converts to null.
		/// </summary>
		[DataMember] public SparaFastighetsdataArgSkapa SkapaFastighetsdataArg { get; set; }

		/// <summary>
		/// Converts implicitly to SparaNodArgÄndra, and a null value converts to null.
		/// </summary>
		[DataMember] public SparaFastighetsdataArgÄndra ÄndraFastighetsdataArg { get; set; }

		[DataMember] public SparaUtrymmeArg SparaUtrymmeArg { get; set; }

		[DataMember] public SparaOmrådeArg SparaOmrådeArg { get; set; }

		[DataMember] public SparaByggnadArg SparaByggnadArg { get; set; }

		[DataMember] public SparaHyresObjektArg SparaHyresObjektArg { get; set; }

		[DataMember] public SparaUtrustningArg SparaUtrustningArg { get; set; }

		[DataMember] public SparaKomponentArg SparaKomponentArg { get; set; }

		[DataMember] public SparaFastighetArg SparaFastighetArg { get; set; }

		/// <summary>
		/// The same Identifikation and Status types are reused unchanged in SparaNodNodLänkArg.
		/// </summary>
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
