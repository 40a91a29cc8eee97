/*
 * Declares the WCF contract for maintenance data. It provides lookup lists of detail,
 * fault-description and action types, saves an action on several nodes, and reports a case row. It
 * also reads duplicates and included objects for a node. Every operation declares the same three
 * faults.
 */
namespace Miroto.Pm.Api.Underhåll.ServiceContracts;

using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using Miroto.Pm.Api.Underhåll.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using System;
using System.ServiceModel;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
				 Name = "FastighetUnderhallService")]
public interface IFastighetUnderhallService : IFastighetService
{
	/// <summary>
	/// utrustningKlassId is nullable, so null is a valid value here. The other numeric, bool and
	/// DateTime parameters in this contract cannot carry null.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	UtrustningKlassDetaljTypInfo[] HämtaUtrustningKlassDetaljTypLista(long? utrustningKlassId);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	ÄrendeFelbeskrivningTypInfo[] HämtaFelbeskrivningTypLista();

	/// <summary>
	/// Takes an array of node ids with one nodstrukturId and one argument, and returns an array of
	/// NodÅtgärdInfo rather than a single item.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	NodÅtgärdInfo[] SparaUnderhållsÅtgärd(long[] nodIdLista, short nodstrukturId, SparaUnderhållÅtgärdArg arg);

	/// <summary>
	/// Returns nothing, but is not one-way, so the caller still waits for a reply and receives any
	/// declared fault.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	void AvrapporteraÄrendeRad(int ärenderadId, AvrapporteraÄrendRadArg avrapporteraÄrendRadArg);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	NodDubblettInfo[] HämtaDubblettListaFörNod(long nodId, HämtaDubblettListaFörNodIdArg hämtaDubblettListaFörNodIdArg);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	ObjektIngårInfo[] HämtaObjektIngår(long objektId_NotNull, bool visaBorttagna_NotNull, bool visaAvslutade_NotNull, DateTime datum_NotNull);

	/// <summary>
	/// The _NotNull parameters are value types that cannot be null, unlike söktext, which is a
	/// string.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	NodKlassÅtgärdDelTypInfo[] HämtaNodKlassÅtgärdDelTyp(string söktext, bool visaBorttagna_NotNull);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	NodKlassÅtgärdInfo HämtaNodKlassÅtgärdDelTypFörNodKlassÅtgärdId(int nodKlassÅtgärdId_NotNull, string söktext, bool visaBorttagna_NotNull);
}
