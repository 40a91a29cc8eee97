/*
 * WCF service contract of three synchronous operations that pass primitive parameters instead of
 * argument data contracts. Each declares OgiltigApiNyckelFault, FelaktigaInloggningsuppgifterFault
 * and OgiltigInmatningFault rather than the session and access faults the sibling contracts use.
 */
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Kontering.DataContracts;
using System.ServiceModel;

namespace Miroto.Pm.Api.Kontering.ServiceContracts
{
    [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
                    Name = "FastighetKonteringService")]
    public interface IFastighetKonteringService : IFastighetService
    {
        /// <summary>
        /// The int? return means the reply may carry no value, so callers must handle null.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        int? GetKonteringKonfigVersionId();

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        DirektKonteringTypKonfigInfo GetKonfigByKonteringId(long konteringId, int konteringVersionKonfigId, long? ändringId);

        /// <summary>
        /// Each parameter is sent as an element named after it, so renaming or retyping one changes
        /// the message. nodId and ändringId may be null.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        long SkapaKontering(int konteringKonfigVersionId, long? nodId, long? ändringId, short inköpEntitettypId, int arendeRadId);
    }
}
