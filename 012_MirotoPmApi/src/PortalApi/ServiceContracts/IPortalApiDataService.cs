/*
 * Declares a WCF service contract: each method is exposed as a remote operation that a host class
 * implements and that clients call through a proxy or channel, with no logic of its own. The
 * interface fixes everything callers depend on over the wire: operation names, parameter names and
 * types, return types, and the faults each call may send back. Every operation declares the same
 * five FaultContract types, so a client can catch FaultException of any of those types on any
 * call. The contract extends IFastighetService, so an implementer must satisfy both interfaces.
 * Synchronous, Task and Task-of-result signatures are mixed in the one contract.
 */
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Avtal.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using Miroto.Pm.Api.PortalApi.DataContracts;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Miroto.Pm.Api.PortalApi.ServiceContracts
{
    /// <summary>
    /// Namespace and Name set the XML namespace and contract name used in the service metadata and
    /// in the default SOAP action of each operation, whatever the C# interface is called. Changing
    /// either value changes the wire contract, and clients built from the old metadata would no
    /// longer match.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1", Name = "PortalApiDataService")]
    public interface IPortalApiDataService : IFastighetService
    {
        #region Service contract public methods
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        int Aa();

        /// <summary>
        /// For a Task-returning method, WCF takes the operation name from the method name without
        /// its Async suffix. Renaming the base part of the name changes the operation callers
        /// address, while the implementation can still await work before completing the reply.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        Task<Office365PrenumerationDetaljer> HämtaPrenumerationAsync(string subscriptionId);

        /// <summary>
        /// Takes the same single string and returns the same type as the operation above, but it is
        /// a separate operation with its own action. A client therefore picks between them by name
        /// only, not by signature.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        Task<Office365PrenumerationDetaljer> HämtaPrenumerationDetaljerAsync(string subscriptionId);

        /// <summary>
        /// Returns a plain Task, so no value comes back. The operation is not marked one-way, so
        /// the caller still waits for the reply and can receive any declared fault. The caller's
        /// sequence is enumerated when the request is serialized, so a lazy or endless sequence is
        /// consumed at that point.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        Task SparaKalenderHändelseTillKöAsync(IEnumerable<Office365Notis> notifications);
      
        /// <summary>
        /// Takes no arguments, so any narrowing of the returned array has to come from the
        /// service's own state or call context, not from the request message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        HusvärdsansvarInfo[] HämtaHusvärdsansvarLista();

        /// <summary>
        /// Parameters are bundled in one argument object rather than loose values. Fields can then
        /// be added to HämtaFönsterArg without changing the operation's parameter list, and nothing
        /// in the contract stops a null argument from arriving.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        ByggnadsInfo[] HämtaByggnadsLista(HämtaFönsterArg arg);

        /// <summary>
        /// Returns an array of PortalFilesInfo for one long identifier. The operation below returns
        /// a single PortalFilesInfo keyed by a file id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        PortalFilesInfo[] HämtaPlanlösning(long objektId);

        /// <summary>
        /// Same return type as the operation above but keyed by a file id, and it yields at most
        /// one object rather than an array.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        PortalFilesInfo HämtaFileInfo(long fileId);

        /// <summary>
        /// Keyed like the operation above by a long file id, but it returns FileInfoData, so
        /// callers choose the operation by the shape of data they need.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        FileInfoData HämtaFileInfoData(long fileId);

        /// <summary>
        /// Returns raw content as a byte array in a single message body. Large content is therefore
        /// buffered whole and limited by the binding's message size quotas, not streamed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        byte[] HämtaFrånFiles(long id);

        /// <summary>
        /// Both size arguments are nullable, so a caller may send neither, one or both. A null
        /// arrives as a nil element, which is distinct from zero.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        byte[] HämtaBildFrånFiles(long id, int? bredd, int? höjd);

        /// <summary>
        /// Parameterless and Task-returning; the wire operation name omits the Async suffix.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        Task<PortalApiKonfigurationInfo> HämtaKonfigurationAsync();

        /// <summary>
        /// Takes the same long id as the byte-returning file operations but returns only a string.
        /// A client can call this before or alongside them without transferring the content.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        string HämtaTypFrånFiles(long id);

        /// <summary>
        /// Returns generated output as a byte array, buffered whole within the binding's message
        /// size limits like the other byte-array operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        byte[] HämtaAviUtskrift(long aviseringId);

        /// <summary>
        /// The id here is an int, so it can carry at most 2,147,483,647, while most other
        /// identifiers in this contract are long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        byte[] HämtaUppsägningBekräftelseUtskrift(int avtalUppsägningId);

        /// <summary>
        /// Looks up one InställningInfo by a string key. The contract does not say what comes back
        /// for an unknown key, so callers should expect either a null result or a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        InställningInfo HämtaInställning(string systemNamn);

        /// <summary>
        /// The two strings and the bool are positional, so swapping federation and guid compiles
        /// without error and is only caught, if at all, by the service.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        KundobjektInfo[] HämtaKundobjektLista(string federation, string guid, bool visaFramtida);

        /// <summary>
        /// Mixes a string with two argument objects. Either object may be null on the wire, because
        /// the contract marks neither as required.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        KundAvtalInfo[] HämtaKundAvtalLista(string federation, HämtaAvtalArg avtalArg, HämtaAvtalUppsägningArg uppsägningArg);

        /// <summary>
        /// Takes the same federation and guid pair as several other operations here and returns a
        /// single KundByLoginInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        KundByLoginInfo HämtaKundByLogin(string federation, string guid);


        /// <summary>
        /// The parameter names start with capitals and become element names in the request message,
        /// so renaming or re-casing them changes the wire format. All six are strings, so the
        /// compiler does not catch arguments passed in the wrong order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        KopplaKundInfo KopplaKund(string Kundnummer, string Personnummer, string Avtalsnummer, string Objektnummer, string loginGuid, string federationGuid);

        /// <summary>
        /// The lowercase method name is used as-is for the operation name and action. Re-casing it
        /// to match the other members would break existing callers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        int friKopplaKund(string loginGuid, string federationGuid);

        /// <summary>
        /// Four bool flags sit next to each other before the argument object, so a call such as (f,
        /// g, true, false, true, arg) is only correct if the positions match exactly. The names
        /// show these flags control which parts of the result are fetched.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        Task<PortalSessionInfo> HämtaSessionAsync(string federation, string guid, bool hämtÄrenden, bool hämtaÄrendeRaderMediaBytes, bool hämtaDokument, HämtaSessionArg arg);

        /// <summary>
        /// Three positional bools plus two strings; the same caution about argument order applies
        /// as for the session operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        ÄrendeAvserVäljareInställningarInfo HämtaÄrendeInställningar(string stig, bool hämtaAvser, bool hämtaFelbeskrivningstyper, bool hämtaNyckelhanteringstyper, string användingTyp);

        /// <summary>
        /// The bool parameters are positional, and the last one matches a flag on the session
        /// operation above. Keep the two consistent if one is changed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        ÄrendeInfo[] HämtaÄrendenFörKund(string federation, string guid, bool visaBorttagna, bool visaHistorik, bool hämtaÄrendeRaderMediaBytes);

        /// <summary>
        /// Keyed by a long id plus a bool, and returns the output as a byte array buffered whole in
        /// one message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        byte[] HämtaBesiktningsprotokoll(long ärendeId, bool inflyttandeHyresgäst);

        /// <summary>
        /// Both arguments are plain strings matched by the service, so a misspelled value is only
        /// rejected at run time.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        NodKlassInfo[] HämtaNodKlassInfoListaViaNodKlassGrupp(string nodKlassGruppSystemName, string nodKlassAnvändningTypSystemName);

        /// <summary>
        /// Each entry of the list pairs a string with a nullable time, so a single entry may carry
        /// a null time. The list itself is sent as a collection, and its order is kept on the wire.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SparaÄrendeResultat SkapaAllmäntÄrende(long avtalVersionNodId, string ärendeTyp, string beskrivning, string ärendeKällaSystemNamn, List<Tuple<string, DateTime?>> tidpunkter);

        /// <summary>
        /// Combines a long node id, four strings, two argument objects and a list of row arguments.
        /// A change to any of those data contracts changes this operation's message, even though
        /// the signature here stays the same.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SparaÄrendeResultat SkapaFelanmälan(long avserNod, string husdjur, string ärendeTyp, string användningtyp, string ärendeKällaSystemNamn, SparaAktörArg kontakt, SparaNodArg tillfälligAktör, List<SparaÄrendeRadArg> rader);

        /// <summary>
        /// Parameterless and returns an array, so any filtering comes from the service side.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        KontaktuppgiftsTypInfo[] HämtaKontaktuppgiftstyper();

        /// <summary>
        /// Four contact strings plus a bool and a url are positional. Passing them in the wrong
        /// order compiles, and only the service can detect it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        ÄndraKontaktuppgifterInfo ÄndraKontaktuppgifter(string email, string telefonnummer, string mobilnummer, string arbetsnummer, bool validera, string url);

        /// <summary>
        /// The id is a nullable long, so a null id and a given id travel the same operation. The
        /// trailing default of false is a C# compile-time value: it is not carried in the service
        /// metadata, and generated clients see an ordinary parameter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SparaTillfälligAdressInfo SparaTillfälligAdress(string federation, string guid, long? id, string namn, string attention, string careOf, string gatuadress1, string gatuadress2, string postnummer, string postort, string landreferensNamn, DateTime? fom, DateTime? tom, bool standardiseradFelhantering = false);

        /// <summary>
        /// Returns void but is not one-way, so the caller still blocks until the service replies or
        /// faults. The int id limits the value to 2,147,483,647.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        void TaBortTillfälligAdress(int id);

        /// <summary>
        /// Unlike SparaTillfälligAdress, this operation takes no federation or guid parameters, so
        /// whatever identifies the customer cannot come from its arguments.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SparaKundAdressInfo SparaKundPostAdress(string namn, string attention, string careOf, string gatuadress1, string gatuadress2, string postnummer, string postort, string landreferensNamn, DateTime? fom, DateTime? tom, bool standardiseradFelhantering = false);

        /// <summary>
        /// The default for standardiseradFelhantering exists only for C# callers compiled against
        /// this interface; it is not part of the service metadata.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SparaKundNamnInfo SparaKundNamn(string federation, string loginGuid, string förnamn, string efternamn, bool standardiseradFelhantering = false);

        /// <summary>
        /// The parameter shape matches SparaKundNamn: a federation, a login guid, a payload value
        /// and the optional trailing bool.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SparaKundSigneringInfo SparaKundSigneringInfo(string federation, string loginGuid, bool digitalSignering, bool standardiseradFelhantering = false);

        /// <summary>
        /// The payload is an array, so an empty array and a null array are distinct on the wire,
        /// and the contract does not say which one the service accepts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SparaKundNotifieringStyrningInfo SparaKundNotifieringStyrningInfo(string federation, string loginGuid, SessionAktörNotifieringStyrningInfo[] notifieringStyrningInfo, bool standardiseradFelhantering = false);

        /// <summary>
        /// The bool is the only input, so everything else about which addresses are returned comes
        /// from outside the request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        AktörTillfälligAdressInfo[] HämtaAktörTillfälligAdressLista(bool visaAvslutade);

        /// <summary>
        /// Parameterless; returns an array of AktörEnkelAdressInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        AktörEnkelAdressInfo[] HämtaAdressLista();

        /// <summary>
        /// Parameterless list operation returning LandInfo entries.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        LandInfo[] HämtaLandLista();

        /// <summary>
        /// Parameterless list operation returning SpråkInfo entries. The ids it carries are what
        /// SättKundSpråk below expects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SpråkInfo[] HämtaSpråkLista();

        /// <summary>
        /// The id is a short, so only values from -32,768 to 32,767 can be sent.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SättKundSpråkInfo SättKundSpråk(short språkId, bool standardiseradFelhantering = false);

        /// <summary>
        /// Takes one long message id plus the optional trailing bool, which behaves like the same
        /// default on the other operations here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        MarkeraMeddelandeLästInfo MarkeraMeddelandeLäst(long meddelandeId, bool standardiseradFelhantering = false);

        /// <summary>
        /// Takes only a string token and no federation or guid, so whatever it identifies has to be
        /// resolved from the token itself.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        VerifieraKontaktuppgifterInfo VerifieraKontaktuppgifter(string token);

        /// <summary>
        /// Parameterless; returns an array of AktörMeddelandeInfo, while the next operation fetches
        /// one entry by a long id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        AktörMeddelandeInfo[] HämtaKundNotifieringMeddelandeLista();

        /// <summary>
        /// Single-item counterpart of the list above, keyed by a long notification id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        AktörMeddelandeInfo HämtaKundNotifieringMeddelande(long notifieringId);

        /// <summary>
        /// Three positional strings plus the optional bool; swapping appTyp and enhetTyp compiles
        /// without error.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        RegistreraApplikationInfo RegistreraApplikation(string appTyp, string enhetTyp, string nyckel, bool standardiseradFelhantering = false);

        /// <summary>
        /// Takes one combined string and returns an array, so one input can yield several accounts.
        /// The three operations below take a single kind of key each.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        IdentifikationKonto[] HämtaIdentifikationsuppgifter(string guidPersonnummerEpostadress);

        /// <summary>
        /// Same return shape as the combined lookup above: an array, so one address can yield
        /// several accounts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        IdentifikationKonto[] HämtaIdentifikationsuppgifterViaEpostadress(string epostadress);

        /// <summary>
        /// Returns a single IdentifikationKonto rather than an array, so at most one match comes
        /// back for this key.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        IdentifikationKonto HämtaIdentifikationsuppgifterViaPersonnummer(string personnummer);

        /// <summary>
        /// Single-result lookup by a string guid; the contract does not check the guid's format, so
        /// a malformed value reaches the service unchanged.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        IdentifikationKonto HämtaIdentifikationsuppgifterViaGuid(string guid);

        /// <summary>
        /// A long id plus an argument object. A null argument is allowed by the contract, and its
        /// handling rests with the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        ÄrendeInfo HämtaÄrende(long ärendeId, HämtaÄrendeArg arg);

        /// <summary>
        /// Keyed by a long id like the other file operations, but returns FildataInfo rather than
        /// raw bytes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        FildataInfo HämtaKundInformationFrånFiles(long id);

        /// <summary>
        /// After the Async suffix is removed, its operation name is SparaSignering, which stays
        /// distinct from SparaSigneringSynk below. Both take the same argument type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        Task SparaSigneringAsync(SparaSigneringArg arg);

        /// <summary>
        /// Synchronous, void-returning counterpart that takes the same argument type as the
        /// operation above. It is not one-way, so the caller waits for completion or a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        void SparaSigneringSynk(SparaSigneringArg arg);

        /// <summary>
        /// Keyed by a long avtalVersionId and returns a single AvtalVersionPrisInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        AvtalVersionPrisInfo HämtaAvtalVersionPrisInfo(long avtalVersionId);

        /// <summary>
        /// The argument object is the only input, and a result object is returned rather than void,
        /// so the caller gets an answer back for each save.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SparaÄrendeFakturaExternInfo SparaÄrendeFakturaExtern(SparaÄrendeFakturaExternArg arg);

        /// <summary>
        /// The argument type differs from the save operation's argument type, and the result is an
        /// array of ÄrendeFakturaExternInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        ÄrendeFakturaExternInfo[] HämtaÄrendeFakturaExtern(HämtaÄrendeFakturaExternArg arg);

        /// <summary>
        /// The node ids travel as an array, so one call covers several nodes. The three bools after
        /// it are positional and easy to swap.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        UnderhållInfo[] HämtaUnderhållListaFörNod(long[] nodIdLista, bool visaAvslutade, bool visaBorttagna, bool visaHistorik);

        /// <summary>
        /// Takes the same kind of node id array as the operation above but no flags, and returns
        /// one array of UnderhållFondInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        UnderhållFondInfo[] HämtaUnderhållFondSaldoInfo(long[] nodIdLista);

        /// <summary>
        /// Parameterless; returns a single MarknadKonfigurationInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        MarknadKonfigurationInfo HämtaMarknadKonfiguration();
        #endregion
    }
}
