/*
 * WCF service contract for reading and saving selectable node-class entries and for listing node
 * classes per node type.
 */
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System.ServiceModel;

namespace Miroto.Pm.Api.NodStruktur.ServiceContracts
{
    /// <summary>
    /// The contract namespace and name shape the published WSDL, so changing them breaks existing
    /// clients.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "FastighetNodInställningarService")]
    public interface IFastighetNodInställningarService : IFastighetService
    {
        /// <summary>
        /// All three operations declare the same three typed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodKlassValbarInfo[] HämtaNodKlassValbarInfo(int? nodKlassId, bool visaBorttagna);

        /// <summary>
        /// Returns the saved entry as a single object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodKlassValbarInfo SparaNodKlassValbarItem(SparaNodKlassValbarArg args);

        /// <summary>
        /// The null default for nodStrukturId helps only direct C# callers, because WCF contracts
        /// carry no default values.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodKlassInfo[] HämtaNodKlassFörNodTypInfo(short nodTypId, short? nodStrukturId = null);
    }
}
