/*
 * Declares the WCF contract for price lists. It covers saving and listing PrislistaInfo, saving
 * and listing their rows, and listing row groups. It also covers turning an uploaded stream into
 * strings and producing LäsInPrislistaRadInfo rows to read in. Every operation declares the same
 * three faults, so a client of any of them must handle API-key, login-session and access-denied
 * faults.
 */
namespace Miroto.Pm.Api.Prislista.ServiceContracts;


/// <summary>
/// The Namespace and Name set here identify the contract on the wire, not the C# names. This
/// namespace differs from the one the other contracts here share, and changing either value breaks
/// existing clients.
/// </summary>
[System.ServiceModel.ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/konfiguration/ws/1",
	Name = "PrislistaService")]
public interface IPrislistaService : IFastighetService
{
	/// <summary>
	/// Each operation repeats these FaultContract attributes, which publish the fault detail types
	/// clients can catch as typed faults. A new fault type thrown by an implementation must also be
	/// listed here to reach clients that way.
	/// </summary>
	[System.ServiceModel.OperationContract]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigApiNyckelFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigInloggningssessionFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.ÅtkomstNekadFault))]
	Miroto.Pm.Api.Prislista.DataContracts.PrislistaInfo SparaPrislista(
		Miroto.Pm.Api.Prislista.DataContracts.SparaPrislistaArg arg);
	/// <summary>
	/// Returns a List while the read-in operations below return arrays; the serializer sends both
	/// as the same collection shape, so the choice only affects the .NET signature.
	/// </summary>
	[System.ServiceModel.OperationContract]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigApiNyckelFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigInloggningssessionFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.ÅtkomstNekadFault))]
	System.Collections.Generic.List<Miroto.Pm.Api.Prislista.DataContracts.PrislistaInfo> HämtaPrislistaLista(
		Miroto.Pm.Api.Prislista.DataContracts.HämtaPrislistaListaArg arg);
	[System.ServiceModel.OperationContract]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigApiNyckelFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigInloggningssessionFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.ÅtkomstNekadFault))]
	Miroto.Pm.Api.Prislista.DataContracts.PrislistaRadInfo SparaPrislistaRad(
		Miroto.Pm.Api.Prislista.DataContracts.SparaPrislistaRadArg arg);
	[System.ServiceModel.OperationContract]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigApiNyckelFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigInloggningssessionFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.ÅtkomstNekadFault))]
	System.Collections.Generic.List<Miroto.Pm.Api.Prislista.DataContracts.PrislistaRadInfo> HämtaPrislistaRadLista(
		Miroto.Pm.Api.Prislista.DataContracts.HämtaPrislistaRadListaArg arg);
	[System.ServiceModel.OperationContract]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigApiNyckelFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigInloggningssessionFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.ÅtkomstNekadFault))]
	System.Collections.Generic.List<Miroto.Pm.Api.Prislista.DataContracts.PrislistaRadGruppInfo> HämtaPrislistaGruppLista(
		Miroto.Pm.Api.Prislista.DataContracts.HämtaPrislistaGruppListaArg arg);
	/// <summary>
	/// Uses the same argument type and returns the same row type as LäsInPrislistaFrånStränglista,
	/// so both share one shape for read-in rows.
	/// </summary>
	[System.ServiceModel.OperationContract]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigApiNyckelFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigInloggningssessionFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.ÅtkomstNekadFault))]
	Miroto.Pm.Api.Prislista.DataContracts.LäsInPrislistaRadInfo[] HämtaPrislistaRadLäsInlistaFörSpara(
		Miroto.Pm.Api.Prislista.DataContracts.LäsInPrisListaRadArg arg);
	/// <summary>
	/// The Stream is the only parameter, as WCF requires for a raw stream body; adding another
	/// parameter would break this operation's contract.
	/// </summary>
	[System.ServiceModel.OperationContract]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigApiNyckelFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigInloggningssessionFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.ÅtkomstNekadFault))]
	string[] HämtaStränglistaFrånStröm(System.IO.Stream stream);
	[System.ServiceModel.OperationContract]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigApiNyckelFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.OgiltigInloggningssessionFault))]
	[System.ServiceModel.FaultContract(typeof(Miroto.Pm.Api.Felhantering.ÅtkomstNekadFault))]
	Miroto.Pm.Api.Prislista.DataContracts.LäsInPrislistaRadInfo[] LäsInPrislistaFrånStränglista(
		Miroto.Pm.Api.Prislista.DataContracts.LäsInPrisListaRadArg arg);

}
