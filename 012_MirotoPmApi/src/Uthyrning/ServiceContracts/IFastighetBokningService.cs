/*
 * Declares a task-based WCF contract for booking objects of the logged-in user and a booking link.
 * Both operations declare the same three faults.
 */
namespace Miroto.Pm.Api.Uthyrning.ServiceContracts;

using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.TekniskaSystem.Bokning.DataContracts;
using Miroto.Pm.Api.Uthyrning.DataContracts;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
				 Name = "FastighetBokningService")]
public interface IFastighetBokningService : IFastighetService
{
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task<List<BokningObjektInfo>> HämtaBokningObjektFörInloggadAsync(HämtaBokningObjektFörInloggadArg arg);

	/// <summary>
	/// Published without the Async suffix, as HämtaBokningObjektLänkFörInloggad.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	[FaultContract(typeof(ÅtkomstNekadFault))]
	Task<HämtaBokningLänk> HämtaBokningObjektLänkFörInloggadAsync(HämtaBokningLänkArg arg);
}
