using System;
using Miroto.Pm.Api.Felhantering;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Collections.Generic;
using Miroto.Pm.Api.Office365;

namespace Miroto.Pm.Api.Core.ServiceContracts
{
    /// <summary>
    /// This uses the konfiguration namespace and not the fastighet namespace of the other
    /// contracts, and clients bind to it.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.example/x1/pm/konfiguration/ws/1", Name = "ExchangeService")]
    public interface IExchangeService : IFastighetService
    {
        /// <summary>
        /// Hämta kalenderuppgifter för angiven användare (kan bara en åt gången).
        /// </summary>
        /// <param name="användare">Användare (kan bara vara en), nyttja * för att hämta uppgifter för alla tillgängliga användare (inom angiven service impersonation roll. Ej API-konto)</param>
        /// <param name="fom">Period från, datum</param>
        /// <param name="tom">Period till, datum</param>
        /// <param name="endastMirotoPoster">True för att filtrera bokningar och endast få tillbaka de som anses vara från Mina Sidor. (Identifieras utifrån plats och katergori detaljer)</param>
        [OperationContract(Name = "HämtaKalenderUppgifter")]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        string HämtaKalenderUppgifter(string användare, DateTime fom, DateTime tom, bool endastMirotoPoster);

        /// <summary>
        /// The explicit Name keeps the Async suffix on the wire, unlike the default WCF naming.
        /// This method returns typed bookings, while the older operation returns a string. It takes
        /// the same parameters, and * for all users works only within the impersonation role.
        /// </summary>
        [OperationContract(Name = "HämtaKalenderUppgifterNyAsync")]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<List<Office365.KalenderBokning>> HämtaKalenderUppgifterNyAsync(string användare, DateTime fom, DateTime tom, bool endastMirotoPoster);
    }
}
