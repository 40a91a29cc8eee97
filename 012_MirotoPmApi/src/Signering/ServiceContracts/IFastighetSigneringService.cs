/*
 * Declares a task-based WCF contract for signings. It covers listing the caller's own signings,
 * reading and saving an external signing, and saving or cancelling a signing process. All five
 * operations declare the same four faults.
 */
namespace Miroto.Pm.Api.Signering.ServiceContracts;

using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Signering.DataContracts;
using Miroto.Pm.Api.Signering.ServiceContracts;
using System.ServiceModel;
using System.Threading.Tasks;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
                 Name = "FastighetSigneringService")]
public interface IFastighetSigneringService : IFastighetService
{
	/// <summary>
	/// WCF removes the Async suffix when naming a Task-returning operation, so this is published as
	/// HämtaSigneringEgenLista, and the other methods here are named the same way.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task<Signeringar> HämtaSigneringEgenListaAsync(HämtaSigneringEgenListaArg arg);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task<Miroto.Pm.Api.Core.DataContracts.Modell.Signering> HämtaSigneringExternAsync(
		Miroto.Pm.Api.Core.DataContracts.Modell.HämtaSigneringExternArg arg);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task<Miroto.Pm.Api.Core.DataContracts.Modell.SparaSigneringExternResultat> SparaSigneringExternAsync(
		Miroto.Pm.Api.Core.DataContracts.Modell.SparaSigneringExternArg arg);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task<Miroto.Pm.Api.Core.DataContracts.Modell.SparaSigneringProcessResultat> SparaSigneringProcessAsync(
		Miroto.Pm.Api.Core.DataContracts.Modell.SparaSigneringProcessArg arg);

	/// <summary>
	/// Returns a plain Task with no result, yet the operation is still request-reply. The caller
	/// therefore waits for completion and can receive any of the declared faults.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task AvbrytSigneringProcessAsync(
		Miroto.Pm.Api.Core.DataContracts.Modell.AvbrytSigneringProcessArg arg);
}
