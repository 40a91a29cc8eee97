/*
 * Declares the WCF contract that returns a single TestDataInfo, and a TestNodInfo chosen by two
 * system-name strings.
 */
namespace Miroto.Pm.Api.TestData.ServiceContracts;

using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.TestData.DataContracts;
using System.ServiceModel;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
				 Name = "FastighetTestDataService")]
public interface IFastighetTestData : IFastighetService
{
	/// <summary>
	/// Unlike the other contracts here, these operations declare no login-session fault.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	TestDataInfo GetTestDataItem();

	[OperationContract]
	[FaultContract(typeof(OgiltigApiNyckelFault))]
	[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
	[FaultContract(typeof(OgiltigInmatningFault))]
	DataContracts.TestNodInfo GetEnTestNod(string nodTypSystemName, string NodKlasssystemName);
}
