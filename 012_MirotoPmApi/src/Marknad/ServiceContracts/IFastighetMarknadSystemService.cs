/*
 * Declares the WCF contract for system-level marketplace operations. These cover unpublishing an
 * object by its object number, returning a rental or undoing a publication by node id, and saving
 * a signing. The signing is offered as both an awaitable task and a synchronous call that take the
 * same argument. Every operation declares the faults a client can receive. The two signing
 * variants differ: the async one lists an invalid API key or incorrect login credentials, while
 * the synchronous one lists an invalid API key, an invalid login session or access denied.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Felhantering;

namespace Miroto.Pm.Api.Marknad.ServiceContracts
{    
    /// <summary>
    /// The Namespace and Name together form the contract's identity in WSDL and messages, so
    /// changing either breaks clients generated against it. The namespace is shared with the other
    /// fastighet contracts, so Name is what tells them apart.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.fastighetssystem.example/x1/pm/fastighet/ws/1", Name = "FastighetMarknadSystemService")]
    public interface IFastighetMarknadSystemService : IFastighetService
    {
        /// <summary>
        /// Avpublicera objekt
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        void AvpubliceraObjekt(string objektnummer);

        /// <summary>
        /// Returnera uthyrning manuellt från marknadsplatsen
        /// </summary>        
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        void ReturneraUthyrning(long nodId);

        /// <summary>
        /// Ångra publicering på marknadsplatsen
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        void ÅngraPublicering(long nodId);

        /// <summary>
        /// Spara signering- Skickar multisignera
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        Task SparaSigneringAsync(SparaSigneringArg arg);

        /// <summary>
        /// Spara signering- Skickar multisignera
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        void SparaSigneringSynk(SparaSigneringArg arg);
    }
}
