/*
 * Declares one synchronous WCF operation that returns a PrisdelInfo array for an optional avtal
 * version id or object id, a date and three boolean flags.
 */
using Miroto.Pm.Api.Core.DataContracts.Modell;
using System;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Entitet.DataContracts;
using Miroto.Pm.Api.Felhantering;
using System.ServiceModel;

namespace Miroto.Pm.Api.Ekonomi.ServiceContracts;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",Name = "FastighetEkonomiService")]
public interface IFastighetEkonomiService : IFastighetService
{
   /// <summary>
   /// The default of true on the last flag applies only to C# callers of this interface; the WSDL
   /// carries no default, so generated clients must send the flag.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   PrisdelInfo[] GetPrisdelInfoCollection(long? avtalVersionId, long? objektid, DateTime datum_notnull, bool visaAsvlutade_NotNull, bool visaBorttagna_NotNull, bool visaEngångsavgift_NotNull = true);
}
