/*
 * Declares the WCF contract for creating a Ronderingstillfälle from a Rondering and reading
 * ÄrendeMallÅterkommande records by id, per node, or as a single occasion. Unlike most contracts
 * here, every operation also declares faults for wrong login details and invalid input.
 */
namespace Miroto.Pm.Api.Rondering.ServiceContracts;

using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Rondering.DataContracts;
using System.ServiceModel;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
                 Name = "FastighetRonderingService")]
public interface IFastighetRonderingService : IFastighetService
{
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	SkapaNyttRondTillfälleResult SkapaRonderingstillfälleUtifrånRondering(SkapaNyttRondTillfälleArg arg);

	/// <summary>
	/// Parameter names such as Id and nodId become element names in the SOAP message. Renaming
	/// them, even just changing their case, changes what clients must send.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	DataContracts.ÄrendeMallÅterkommandeInfo HämtaÄrendeMallÅterkommande(long Id);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	DataContracts.ÄrendeMallÅterkommandeInfo[] HämtaÄrendeMallÅterkommandeLista(long nodId);

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	[FaultContract(typeof(OgiltigInloggningssessionFault))]
	DataContracts.ÄrendeMallÅterkommandeTillfälleInfo HämtaÄrendeMallÅterkommandeTillfälle(long Id);
}
