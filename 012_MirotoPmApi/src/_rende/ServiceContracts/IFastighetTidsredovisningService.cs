/*
 * Declares the WCF contract for time reporting: saving a report, reading time types and listing
 * reports. Each comes in a synchronous form and a task-based form named with a 2. All six
 * operations declare the same three faults.
 */
namespace Miroto.Pm.Api.Ärende.ServiceContracts;

using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Ärende.DataContracts;
using System.ServiceModel;
using System.Threading.Tasks;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
                 Name = "FastighetTidsredovisningService")]
public interface IFastighetTidsredovisningService : IFastighetService
{
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	long SparaTidsredovisning(SparaTidsredovisningArg arg);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	TidsredovisningTidTypInfo[] HämtaTidTypLista(int valdTidTyp);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	TidsredovisningInfo[] HämtaTidsredovisningLista(HämtaTidsredovisningListaArg arg);

	/// <summary>
	/// WCF drops the Async suffix, so this is published as HämtaTidsredovisningLista2. The 2 keeps
	/// that name distinct from the synchronous HämtaTidsredovisningLista, which it would otherwise
	/// map onto as the same operation.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task<TidsredovisningInfo[]> HämtaTidsredovisningLista2Async(HämtaTidsredovisningListaArg arg);

	/// <summary>
	/// Unlike SparaTidsredovisning, which returns a long, this task-based version returns no
	/// result.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task SparaTidsredovisning2Async(SparaTidsredovisningArg arg);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task<TidsredovisningTidTypInfo[]> HämtaTidTypLista2Async(int valdTidTyp);
}
