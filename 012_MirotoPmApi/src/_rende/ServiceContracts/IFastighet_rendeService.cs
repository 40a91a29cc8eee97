/*
 * Declares a WCF service contract, published as FastighetÄrendeService, that extends
 * IFastighetService with request-reply operations grouped by region: ärende and ärenderad lookups
 * and saves, kontrollpunkt templates and statements, invoicing, media, notes, nodstig lookups,
 * participants, statistics, kontering, garanti, portal and external async calls. The interface
 * holds no state or logic. Each member only fixes a message shape: the parameter and return types
 * serialized on the wire and the typed faults a client can catch. Many operations share argument
 * data contracts, so changing one such type or a parameter name changes several operations'
 * messages at once.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Miroto.Pm.Api;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Kund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using Miroto.Pm.Api.Process.DataContracts;
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.Api.Ärende.ServiceContracts
{
  /// <summary>
  /// The Name and Namespace set here are the port type name and XML namespace that clients bind to,
  /// independent of the C# interface name. Changing either one breaks proxies generated against the
  /// current metadata.
  /// </summary>
  [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "FastighetÄrendeService")]
  public interface IFastighetÄrendeService : IFastighetService
  {
    #region Gemensamt

    /// <summary>
    /// This is one of only three operations that also declare OgiltigInmatningFault, so a client
    /// can tell rejected input apart from API-key, login and session failures. IsOneWay is not set,
    /// so the caller waits for SparaÄrendeResultat or a fault.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInmatningFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    SparaÄrendeResultat SparaÄrende(SparaÄrendeArg arg);

    /// <summary>
    /// Batch form of SparaÄrende, taking and returning arrays. Nothing in the signature pairs
    /// result i with argument i, so any ordering guarantee belongs to the implementation. The
    /// parameter name arg becomes the wire element name even though it holds an array.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInmatningFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    SparaÄrendeResultat[] SparaÄrendeLista(SparaÄrendeArg[] arg);

    /// <summary>
    /// HämtaÄrendeListaFörAktör, its Mobil variant, HämtaÄrendeListaFörMultiplaAktörer and
    /// HämtaÄrendeListaMinSida all take HämtaÄrendeFörAktörArg, so a member added to that data
    /// contract appears in all four requests.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] HämtaÄrendeListaFörAktör(HämtaÄrendeFörAktörArg arg);

    /// <summary>
    /// Takes the same argument as HämtaÄrendeListaFörAktör but replies with one
    /// ÄrendeListaAktörMobilInfo object instead of an ÄrendeInfo array, so the two cannot share
    /// client-side result handling.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeListaAktörMobilInfo HämtaÄrendeListaFörAktörMobil(HämtaÄrendeFörAktörArg arg);

    /// <summary>
    /// Takes one HämtaÄrendeFörAktörArg, like the single-actor query, so any set of actors has to
    /// travel inside that argument rather than as a separate parameter.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] HämtaÄrendeListaFörMultiplaAktörer(HämtaÄrendeFörAktörArg arg);

    /// <summary>
    /// Shares HämtaÄrendeFörKundArg and the ÄrendeInfo array result with
    /// PortalHämtaÄrendeListaFörKund in the Portal region.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] HämtaÄrendeListaFörKund(HämtaÄrendeFörKundArg arg);

    /// <summary>
    /// frånNodId travels as its own long element beside HämtaÄrendeFörNodArg. Both become children
    /// of the request wrapper, named after the parameters.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] HämtaÄrendeListaKoppladTillNod(long frånNodId, HämtaÄrendeFörNodArg arg);

    /// <summary>
    /// Has exactly the signature of HämtaÄrendeListaKoppladTillNod. WCF requires unique operation
    /// names within a contract, so such variants must differ by name and cannot be C# overloads.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] HämtaÄrendeListaKoppladTillNodFörAktör(long frånNodId, HämtaÄrendeFörNodArg arg);

    /// <summary>
    /// The id array and HämtaÄrendeArg are separate message parts. The same HämtaÄrendeArg type
    /// also shapes HämtaÄrende, HämtaÄrendeMobil, HämtaÄrendeListaEjTilldelade and
    /// PortalHämtaÄrende.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] HämtaÄrendeLista(long[] ärendeId, HämtaÄrendeArg arg);

    /// <summary>
    /// Single-id counterpart of HämtaÄrendeLista. Throughout this contract ärende ids are long and
    /// ärenderad ids are int, and new operations should match those widths so callers need no
    /// casts.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo HämtaÄrende(long ärendeId, HämtaÄrendeArg arg);

    /// <summary>
    /// Identifies the ärende by a string guid rather than the long id used by HämtaÄrende, and
    /// returns the separate ÄrendeInfoMobil type.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfoMobil HämtaÄrendeMobil(string guid, HämtaÄrendeArg arg);

    /// <summary>
    /// Has no parameters, so its reply can vary only with server-side state or message headers,
    /// never with the request body.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRättigheterMobil HämtaÄrendeRättigheterMobil();

    /// <summary>
    /// Takes all of its input through a single HämtaÄrendeUnderskriftArg and returns one
    /// ÄrendeUnderskriftInfo.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeUnderskriftInfo HämtaÄrendeUnderskrift(HämtaÄrendeUnderskriftArg arg);

    /// <summary>
    /// Returns void but is still request-reply, so the caller waits for completion and can receive
    /// the declared faults. Whole ÄrendeRadInfo objects are serialized, not just row ids, which
    /// makes the request grow with the row data.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    void SigneraÄrendeRader(ÄrendeRadInfo[] rader);

    /// <summary>
    /// Fourth consumer of HämtaÄrendeFörAktörArg; it returns the same ÄrendeInfo array shape as
    /// HämtaÄrendeListaFörAktör.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] HämtaÄrendeListaMinSida(HämtaÄrendeFörAktörArg arg);

    /// <summary>
    /// Has no id, actor or node parameter, so whatever selects the ärenden has to come from fields
    /// of HämtaÄrendeArg.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] HämtaÄrendeListaEjTilldelade(HämtaÄrendeArg arg);

    #endregion

    #region Ärenderad

    /// <summary>
    /// Ärenderad ids are int here. HämtaÄrendeRadArg is shared with HämtaÄrendeRadLista and
    /// PortalHämtaÄrendeRad.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadÄrendeInfo HämtaÄrendeRad(int ärendeRadId, HämtaÄrendeRadArg arg);

    /// <summary>
    /// Takes three ids of mixed widths: a long ärende id, an int ärenderad id and a long filesId.
    /// All three are sent as named elements, so swapping two arguments of the same type in a caller
    /// compiles without error.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadFilInfo HämtaÄrendeRadFil(long ärendeId, int ärendeRadId, long filesId);

    /// <summary>
    /// Array counterpart of HämtaÄrendeRad, using int[] ids and the same HämtaÄrendeRadArg.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadÄrendeInfo[] HämtaÄrendeRadLista(int[] ärendeRadId, HämtaÄrendeRadArg arg);

    #endregion

    #region Ärendeinställningar WÄ

    /// <summary>
    /// Takes a kontext object and an arg object as two required data contracts in one request.
    /// HämtaÄrendeRadMall follows the same kontext-plus-arg pattern.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeinställningInfo HämtaÄrendeInställningar(HämtaÄrendeinställningKontext kontext, HämtaÄrendeinställningArg arg);

    #endregion

    #region Hämta ärenderoll

    /// <summary>
    /// Parameterless, returning every role type the implementation chooses to send.
    /// GetÄrendeAktörRollTypItem further down fetches a single entry by id or system name.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeAktörRollTypInfo[] HämtaÄrendeAktörRollTyp();

    #endregion

    #region Avviksmall WÄ, metoder för sortering
    /// <summary>
    /// Takes all of its input through HämtaÄrendeMallArg and returns one ÄrendeMallInfo.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeMallInfo HämtaÄrendeMall(HämtaÄrendeMallArg arg);

    /// <summary>
    /// Same kontext-plus-arg shape as HämtaÄrendeInställningar, with row-level mall types.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadMallInfo HämtaÄrendeRadMall(HämtaÄrendeRadMallKontext kontext, HämtaÄrendeRadMallArg arg);

    #endregion

    #region Webb i webb

    /// <summary>
    /// Takes a single node id and returns one ÄrendeAntalAktivaInfo.
    /// HämtaAntalAktivaÄrendenMedNodIdLista is the array form and returns an array.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeAntalAktivaInfo HämtaAntalAktivaÄrenden(long frånNodId);

    /// <summary>
    /// The parameter keeps the singular name frånNodId although it is a long[]. Renaming it would
    /// change the request element name that existing clients send.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeAntalAktivaInfo[] HämtaAntalAktivaÄrendenMedNodIdLista(long[] frånNodId);

    /// <summary>
    /// The null default on ärendeAktörRollTypSystemName applies only to in-process C# callers of
    /// the interface. A remote proxy sends its own generated parameters, and a missing element
    /// deserializes to null anyway, so both paths agree.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeAktörEnkelInfo[] HämtaAktörerMedAktivaÄrenden(int? inkluderaAktörId, string ärendeAktörRollTypSystemName = null);

    #endregion

    #region Besiktningskontroll

    #region ÄrendeKontrollpunktMallTyp

    /// <summary>
    /// The visaBorttagna flag is required here. Ids for kontrollpunkt mall types are short
    /// throughout this region.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktMallTypInfo[] HämtaÄrendeKontrollpunktMallTyp(bool visaBorttagna);

    /// <summary>
    /// The parameter name starts with an uppercase letter. Parameter names are the wire element
    /// names, so changing the casing would change the message schema.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktMallTypInfo HämtaÄrendeKontrollpunktMallTypFörId(short ÄrendeKontrollpunktTypMallId);

    /// <summary>
    /// Both optional parameters default to their type's own default (false and null), so leaving
    /// them out means the same thing in C# and on the wire.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktMallInfo[] HämtaÄrendeKontrollpunktMall(short ÄrendeKontrollpunktTypMallId, bool hämtaBorttagna = false, int? nodKlassId = null);

    /// <summary>
    /// Mall ids are int, while the mall type ids used by the neighbouring operations are short.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktMallInfo HämtaÄrendeKontrollpunktMallEndastEn(int ÄrendeKontrollpunktMallId);

    /// <summary>
    /// The save returns the resulting ÄrendeKontrollpunktMallTypInfo rather than void, so callers
    /// can read back what was stored without a second lookup.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktMallTypInfo SparaÄrendeKontrollpunktMallTyp(SparaÄrendeArgKontrollpunktMallTyp arg);

    /// <summary>
    /// One operation covers both directions, chosen by the TaBort flag, and it returns the affected
    /// mall type. The capitalized parameter names are part of the wire format.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktMallTypInfo TaBortÅtertaÄrendeKontrollpunktMallTyp(short ÄrendeKontrollpunktMallTypId, bool TaBort);

    /// <summary>
    /// Sends a creation argument and an utlåtande argument together in one request and returns the
    /// resulting ÄrendeRadKontrollpunktInfo.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadKontrollpunktInfo SparaÄrendeLäggTillKontrollpunkt(SparaÄrendeRadKontrollpunktArgSkapa argSkapakontrollpunkt, SparaÄrendeRadArgKontrollpunktUtlåtande argUtlåtande);

    #endregion

    #region ÄrendeKontrollpunktMall

    /// <summary>
    /// Batch save: takes an array of mall arguments and returns an array of mall infos.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktMallInfo[] SparaÄrendeKontrollpunktMall(SparaÄrendeArgKontrollpunktMall[] arg);

    /// <summary>
    /// Same TaBort toggle as TaBortÅtertaÄrendeKontrollpunktMallTyp, but it takes an int id and
    /// returns an array instead of a single item.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktMallInfo[] TaBortÅtertaÄrendeKontrollpunktMall(int ärendeKontrollPunktMallId, bool TaBort);

    #endregion

    #region ÄrendeKontrollpunktUtlåtande

    /// <summary>
    /// hämtaBorttagna is required here, while HämtaÄrendeKontrollpunktUtlåtande makes the same flag
    /// optional.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeKlassGruppInfo[] HämtaÄrendeKontrollpunktUtlåtandeGrupp(bool hämtaBorttagna);

    /// <summary>
    /// Single-item lookup by a short group id, paired with the list form above.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeKlassGruppInfo HämtaÄrendeKontrollpunktUtlåtandeGruppFörEn(short ÄrendeKontrollpunktUtlåtandeKlassGruppId);

    /// <summary>
    /// Save for an utlåtande klass grupp; it returns the group info object.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeKlassGruppInfo SparaÄrendeKontrollpunktUtlåtandeGrupp(SparaÄrendeArgKontrollpunktUtlåtandeKlassGrupp arg);

    /// <summary>
    /// Group id is short, and hämtaBorttagna defaults to false, which equals the bool default on
    /// the wire.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeKlassInfo[] HämtaÄrendeKontrollpunktUtlåtande(short ÄrendeKontrollpunktUtlåtandeKlassGruppId, bool hämtaBorttagna = false);

    /// <summary>
    /// Single-item lookup for an utlåtande klass by short id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeKlassInfo HämtaÄrendeKontrollpunktUtlåtandeFörEn(short ÄrendeKontrollpunktUtlåtandeKlassId);

    /// <summary>
    /// Filters by an int nodKlassId and takes a required hämtaBorttagna flag.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeKlassInfo[] HämtaÄrendeKontrollpunktUtlåtandeKlassFörNodKlassId(int nodKlassId, bool hämtaBorttagna);

    /// <summary>
    /// Returns the same ÄrendeKontrollpunktUtlåtandeKlassInfo array type as
    /// HämtaÄrendeKontrollpunktUtlåtande but takes the group id as int.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeKlassInfo[] HämtaÄrendeKontrollpunktUtlåtandeKlass(int utlåtandeKlassGruppId, bool hämtaBorttagna);

    /// <summary>
    /// Keyed by the long ärende id and returns row-level ÄrendeRadKontrollpunktUtlåtandeInfo items.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadKontrollpunktUtlåtandeInfo[] HämtaÄrendeKontrollpunktUtlåtandeFörÄrendeId(long ärendeId);

    /// <summary>
    /// Only ärendeId is required. The three optional filters default to false, null and null, which
    /// match their type defaults, so a remote caller that omits them gets the same values.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadKontrollpunktInfo[] HämtaÄrendeRadKontrollpunktInfoLista(long ärendeId, bool hämtaBorttagna = false, int? nodKlassId = null, string nodUnderbeteckning = null);

    /// <summary>
    /// Single kontrollpunkt lookup by a long id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadKontrollpunktInfo HämtaÄrendeRadKontrollpunktInfo(long ärendeKontrollpunktId);

    /// <summary>
    /// Save for an utlåtande klass; returns the saved klass info.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeKlassInfo SparaÄrendeKontrollpunktUtlåtande(SparaÄrendeArgKontrollpunktUtlåtandeKlass arg);

    /// <summary>
    /// Takes one save argument but returns an array of utlåtande infos. inkluderaBorttagna defaults
    /// to false.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeInfo[] SparaÄrendeRadKontrollpunktUtlåtande(SparaÄrendeRadArgKontrollpunktUtlåtande arg, bool inkluderaBorttagna = false);

    #endregion

    #region Ärende, mobiltjänst

    /// <summary>
    /// Reuses SparaÄrendeArg, the type taken by SparaÄrende, together with a mall creation
    /// argument. Unlike SparaÄrende it does not declare OgiltigInmatningFault.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadKontrollpunktInfo[] SparaÄrendeUtifrånKontrollpunktMall(SparaÄrendeArg argÄrende, SparaÄrendeRadKontrollpunktMallArgSkapa argKontrollpunktMall);

    /// <summary>
    /// Void save, still request-reply, so declared faults reach the caller.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    void SparaÄrendeRadKontrollpunktData(SparaÄrendeRadArgKontrollpunktData arg);

    /// <summary>
    /// The target type is given as a system-name string rather than an id. The capitalized
    /// parameter names are the wire element names.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    SparaÄrendeResultat SkapaServiceorderUtifrånBesiktning(long FrånÄrendeId, string TillÄrendeTypSystemName);

    /// <summary>
    /// Takes only the ärende id and returns nothing, so callers must fetch afterwards to see any
    /// result.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    void UppdateraBesiktningskontrollpunkter(long ärendeId);

    /// <summary>
    /// Takes one long kontrollpunkt id and returns a SparaÄrendeRadResultat.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    SparaÄrendeRadResultat SparaÄrendeRadUtifrånKontrollpunkt(long ärendeKontrollpunktId);

    /// <summary>
    /// Keyed by a long ärenderad kontrollpunkt id; returns an utlåtande info array.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktUtlåtandeInfo[] HämtaÄrendeKontrollpunktUtlåtandeFörÄrendeRadKontrollpunktId(long ärendeRadKontrollpunktId);

    #endregion

    #region ÄrendeKontrollpunktDataKlass

    /// <summary>
    /// Required hämtaBorttagna flag; returns all matching data klass infos.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktDataKlassInfo[] HämtaÄrendeKontrollpunktDataKlassLista(bool hämtaBorttagna);

    /// <summary>
    /// Single data klass lookup by int id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKontrollpunktDataKlassInfo HämtaÄrendeKontrollpunktDataKlassById(int id);

    #endregion

    #region ÄrendeRadKontrollpunktDataInfo

    /// <summary>
    /// Takes a long id and a required hämtaBorttagna flag, and returns one wrapper object.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadKontrollpunktDataInfoInfo HämtaÄrendeRadKontrollpunktDataInfoFörÄrenderadKontrollpunktId(long ärendeRadKontrollpunktId, bool hämtaBorttagna);

    #endregion

    #region Processtatus

    /// <summary>
    /// The list of system names arrives as one string, not string[]. Any separator format is an
    /// agreement between caller and implementation that the contract itself does not express.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ProcessStatusGrundInfo[] HämtaProcesstatus(string systemNameList);

    /// <summary>
    /// Uses the same single-string systemNameList shape as HämtaProcesstatus, but returns one
    /// ProcessDefinitionInfo.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ProcessDefinitionInfo HämtaProcessDefinitionStegLista(string systemNameList);

    #endregion

    #endregion

    #region Advisering, harJagrätt F&K
    
    /// <summary>
    /// Uses the same single-string systemNameList shape as the two process status operations and
    /// returns a transition array.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ProcessDefinitionÖvergångInfo[] HämtaProcessDefinitionStegÖvergångLista(string systemNameList);
    
     #endregion

    #region FakturaTriggas

    /// <summary>
    /// Each selected row is a Tuple of int, int? and a nodstig array. Tuple's item names do not
    /// carry meaning on the wire, so only position identifies each part. ärendeId defaults to null.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeNodKlassAvslutarNodKlassInfo[] HämtaNodKlassAvslutarNodKlassLista(Tuple<int, int?, ÄrendeRadAvserNodStigDelInfo[]>[] valdaÄrendeRader, long? ärendeId = null);

    /// <summary>
    /// Nullable return: a null int is a valid reply and is distinct from a fault.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    int? SkapaFakturaUtifrånPrisModell(long ärendeId);

    /// <summary>
    /// The caller sends a whole ÄrendeInfo rather than an id, so the request size grows with the
    /// object graph.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    bool FinnsRaderAttFakturera(ÄrendeInfo ärendeInfo);

    /// <summary>
    /// Same shape as SkapaFakturaUtifrånPrisModell: a long ärende id in, a nullable int out.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    int? SkapaFaktura(long ärendeId);

    /// <summary>
    /// Declares OgiltigInmatningFault in addition to the usual three. avtalVersionId is nullable
    /// but has no default, so C# callers must pass it explicitly, even as null.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(OgiltigInmatningFault))]
    bool SkapaFakturaPåAvtal(long ärendeId, long? avtalVersionId);
    #endregion

    #region ÄrendeRad Media (ärenderad inlägg)
    /// <summary>
    /// The media operations declare ÅtkomstNekadFault in place of
    /// FelaktigaInloggningsuppgifterFault. A fault type not listed for an operation is absent from
    /// its metadata, so generated clients cannot catch it as a typed fault.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeRadMediaInfo SparaÄrendeRadMedia(SparaÄrendeRadArgMedia arg);

    /// <summary>
    /// Shares HämtaÄrendeRadMediaArg with HämtaÄrendeRadMedia, which returns a single item instead
    /// of an array.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeRadMediaInfo[] HämtaÄrendeRadMediaLista(HämtaÄrendeRadMediaArg arg);

    /// <summary>
    /// One of four operations taking HämtaÄrendeMediaArg, yet it returns row-level
    /// ÄrendeRadMediaInfo items.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeRadMediaInfo[] HämtaÄrendeRaderFörÄrendeMediaLista(HämtaÄrendeMediaArg arg);

    /// <summary>
    /// Takes the same HämtaÄrendeMediaArg and returns ÄrendeRadMediaInfo items, like
    /// HämtaÄrendeRaderFörÄrendeMediaLista.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeRadMediaInfo[] HämtaMediaListaFörÄrendeOchÄrendeRader(HämtaÄrendeMediaArg arg);

    #endregion

    #region Ärende Media (ärenderad inlägg)

    /// <summary>
    /// Ärende-level counterpart of SparaÄrendeRadMedia; returns the saved ÄrendeMediaInfo.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeMediaInfo SparaÄrendeMedia(SparaÄrendeArgMedia arg);

    /// <summary>
    /// Ärende-level media list; its argument type is shared with the two row-media list operations
    /// above.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeMediaInfo[] HämtaÄrendeMediaLista(HämtaÄrendeMediaArg arg);

    /// <summary>
    /// Single-item form that takes the same HämtaÄrendeMediaArg as the list.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeMediaInfo HämtaÄrendeMedia(HämtaÄrendeMediaArg arg);

    /// <summary>
    /// Single-item form that takes the same HämtaÄrendeRadMediaArg as HämtaÄrendeRadMediaLista.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeRadMediaInfo HämtaÄrendeRadMedia(HämtaÄrendeRadMediaArg arg);

    #endregion

    #region Ärende Entiteter
    /// <summary>
    /// Takes an array of note arguments plus the row id. Both return flags are optional and default
    /// to false.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    EntitetnoteringInfo[] SparaÄrendeRadEntitetNotering(SparaÄrendeRadArgNotering[] arg, int ÄrendeRadId, bool returneraSamtligaRader = false, bool returneraBorttagna = false);

    /// <summary>
    /// Takes three ids of mixed widths (int, long, int) and returns a bool result rather than void.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    bool TabortÄrendeRadEntitetNoteringFil(int ÄrendeRadId, long EntitetNoteringId, int EntitetNoteringFilId);

    /// <summary>
    /// Ärende-level counterpart of TabortÄrendeRadEntitetNoteringFil, taking a long ÄrendeId
    /// instead of the int row id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    bool TabortÄrendeEntitetNoteringFil(long ÄrendeId, long EntitetNoteringId, int EntitetNoteringFilId);

    /// <summary>
    /// Takes an array of note arguments and the long ärende id; returneraBorttagna defaults to
    /// false.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    EntitetnoteringInfo[] SparaÄrendeEntitetNotering(SparaEntitetArgNotering[] arg, long ärendeId, bool returneraBorttagna = false);
    /// <summary>
    /// Same arguments as SparaÄrendeEntitetNotering, except that a note type system name replaces
    /// the return flag.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    EntitetnoteringInfo[] SparaÄrendeEntitetNoteringHändelse(SparaEntitetArgNotering[] arg, long ärendeId, string entitetNoteringTypSystemName);
    /// <summary>
    /// Single-note save that returns a long value instead of info objects. The operation name
    /// differs from SparaÄrendeEntitetNotering only in the casing of one letter.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    long SparaÄrendeEntitetnotering(SparaEntitetArgNotering arg);

    #endregion


    #region Kopiera ärende

    /// <summary>
    /// Declares ÅtkomstNekadFault but not the login-failure fault, unlike KopieraÄrende just below.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeRadÄrendeInfo[] KopieraÄrendeRader(KopieraÄrenderaderArg arg);

    /// <summary>
    /// Returns SparaÄrendeResultat, the same result type as SparaÄrende, and takes one
    /// KopieraÄrendeArg.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    SparaÄrendeResultat KopieraÄrende(KopieraÄrendeArg frånArg);
    #endregion

    #region Problemärenden

    /// <summary>
    /// Void operation taking a single argument object.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    void SparaÄrendeRadInstallation(SparaÄrendeRadInstallationGarantiArg arg);
    #endregion

    #region ÄrendeInställningar Attestera

    /// <summary>
    /// datum is a non-nullable DateTime here, so C# callers must always supply a date.
    /// visaBorttagna is required.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeAktörInfo[] HämtaÄrendeInställningarLeverantörspersonLista(long externtBolagId, DateTime datum, bool visaBorttagna);
    #endregion

    #region Besiktningsprotokoll
    /// <summary>
    /// Takes all of its input through HämtaÄrendeinställningArgÅtgärd and returns an
    /// ÄrendeÅtgärdTypInfo array.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeÅtgärdTypInfo[] HämtaÅtgärdTypLista(HämtaÄrendeinställningArgÅtgärd arg);

    /// <summary>
    /// Void, request-reply operation taking a single message argument.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    void SkickaBesiktningsprotokollTillAktör(SkickaÄrendeMeddelandeTillAktörArg arg);

    /// <summary>
    /// Shares HämtaÄrendeBesiktningsProtokollArg with HämtaÄrendeBesiktningsProtokollMobil, which
    /// returns one item instead of an array.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeBesiktningsProtokollInfo[] HämtaÄrendeBesiktningsProtokollListaLista(HämtaÄrendeBesiktningsProtokollArg arg);

    /// <summary>
    /// Single-item mobile form that takes the same argument as the list above.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeBesiktningsProtokollInfo HämtaÄrendeBesiktningsProtokollMobil(HämtaÄrendeBesiktningsProtokollArg arg);

    #endregion

    #region Garantifliken

    /// <summary>
    /// Keyed by a long nodHuvudIdentitetId; returns one Garantiansvariginfo object even though the
    /// operation name ends in Lista.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    Garantiansvariginfo HämtaGarantiAnsvarigLista(long nodHuvudIdentitetId);

    /// <summary>
    /// Takes an int ärenderad id and returns one NodInstallationAktuellKommandeInfo.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    NodInstallationAktuellKommandeInfo GetIntallationAktuellKommandeItem(int ärendeRadId);
    #endregion

    #region Avser nodstig

    /// <summary>
    /// Takes a nodstig array and returns an int array. The signature leaves it to the
    /// implementation whether the output lines up with the input elements.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    int[] SkapaAvserNodKlassStig(ÄrendeRadAvserNodStigDelInfo[] nodstig);

    /// <summary>
    /// Nullable result, so a null reply is valid and is not a fault. This and the following nodstig
    /// operations all take ÄrendeRadAvserNodStigDelInfo arrays, except the Referens variant.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    int? HämtaAvserNodstigSistaNodKlassIdFörDelInfo(ÄrendeRadAvserNodStigDelInfo[] nodstig);

    /// <summary>
    /// Same question as HämtaAvserNodstigSistaNodKlassIdFörDelInfo, but the path is given as
    /// AvserValjareNivaReferens items.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    int? HämtaAvserNodstigSistaNodKlassIdFörReferens(AvserValjareNivaReferens[] nodstig);

    /// <summary>
    /// Returns a NodKlassEnkelInfo object rather than just the id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    NodKlassEnkelInfo HämtaAvserNodstigSistaNodKlassInfo(ÄrendeRadAvserNodStigDelInfo[] nodstig);

    /// <summary>
    /// index is a plain int. The contract sets no range for it, so validating it against the array
    /// length is left to the implementation.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    NodKlassEnkelInfo HämtaAvserNodstigFörIndexNodKlassInfo(ÄrendeRadAvserNodStigDelInfo[] nodstig, int index);

    /// <summary>
    /// Nullable int result taken from a nodstig array.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    int? HämtaAvserNodstigFörstaNodKlassGruppIdEjHuvudEntitet(ÄrendeRadAvserNodStigDelInfo[] nodstig);

    /// <summary>
    /// Nullable long result: node ids are long, while node class ids in the neighbouring operations
    /// are int.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    long? HämtaAvserNodstigFörstaNodIdEjHuvudEntitet(ÄrendeRadAvserNodStigDelInfo[] nodstig);

    /// <summary>
    /// hämtaSistaKopplade is required and has no default.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    NodInfo HämtaAvserNodstigSistaNodInfo(ÄrendeRadAvserNodStigDelInfo[] nodstig, bool hämtaSistaKopplade);

    /// <summary>
    /// Id-only form of HämtaAvserNodstigSistaNodInfo, taking the same two parameters.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    long? HämtaAvserNodstigSistaNodId(ÄrendeRadAvserNodStigDelInfo[] nodstig, bool hämtaSistaKopplade);

    /// <summary>
    /// Index-based node id lookup; the same unchecked index caveat as
    /// HämtaAvserNodstigFörIndexNodKlassInfo applies.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    long? HämtaAvserNodstigFörIndexNodId(ÄrendeRadAvserNodStigDelInfo[] nodstig, int index);

    /// <summary>
    /// Single lookup by an int id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    NodKlassÅtgärdTypInfo HämtaNodKlassÅtgärdTypInfo(int nodKlassÅtgärdTypId);

    #endregion

    #region HPK
    
    /// <summary>
    /// Combines a whole ärenderad object with a short node structure id and a usage type reference
    /// name.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeAvrapporteraInfo HämtaÄrendeAvrapporteraInfo(ÄrendeRadInfo radInfo, short nodStrukturId, string användningTypReferensnamn);

    /// <summary>
    /// Takes five parameters; the last two are nullable and sent as explicit nil elements when
    /// null.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    RestVärdeInfo[] HämtaRestVärdeInfoLista(int ärendeRadId, int atgardTypId, int nodKlassÅtgärdStyrningId, long? sistaNodIdINodstig, int? sistaNodKlassIdINodstig);

    /// <summary>
    /// The whole document comes back as one byte array in a single reply, so its size is limited by
    /// the binding's message size and array length quotas.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    byte[] HämtaÄrendeOrderProtokoll(HämtaÄrendeOrderProtokollArg arg);

    /// <summary>
    /// Same byte[] reply limits as HämtaÄrendeOrderProtokoll, but it is keyed directly by a long
    /// ärende id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    byte[] HämtaÄrendeOrderProtokollMobil(long ärendeId);

    /// <summary>
    /// Another byte[] reply, subject to the same message size quotas.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    byte[] HämtaÄrendeFörbrukningLeverantörProtokoll(HämtaÄrendeFörbrukningLeverantörProtokollArg arg);

    /// <summary>
    /// Void operation taking a row id and an array of part arguments.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    void SparaÄrendeRadÅtgärdDel(int ärendeRadId, SparaÄrendeRadArgÅtgärdDel[] sparaÄrendeRadArgÅtgärdDel);

    #endregion

    #region Trigga systemvariabler

    /// <summary>
    /// Takes an array of arguments plus a source string and returns a bool result.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    bool SparaUnderhållErbjudandeRader(SparaUnderhållErbjudandeRadArg[] sparaUnderhållErbjudandeRadArg, string ändringKälla);

    #endregion

    #region Ärende MobilWeb

    /// <summary>
    /// All four parameters are required, including the borttagen flag.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadAktörEnkelInfo[] HämtaÄrendeRadDeltagareFörTaBortÅterta(ÄrendeRadInfo[] rader, int aktörRollTypId, long aktörId, bool borttagen);

    #endregion

    #region Entitet typning

    /// <summary>
    /// Takes an int node class id and a required visaBorttagna flag.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeTypEntitetNoteringHändelseTypInfo[] GetÄrendeTypEntitetNoteringHändelseTypInfo(int nodklassId, bool visaBorttagna);

    /// <summary>
    /// Takes three int ids and returns a bool result.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    bool SkapaEntitetNoteringHändelseTypKoppling(int nodklassId, int entitetNoteringTypId, int entitetNoteringHändelseTypId);

    /// <summary>
    /// The parameter is spelled arendeKlassId without the diacritic, and that spelling is its wire
    /// element name.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeKlassKlassificeringTypInfo[] GetÄrendeTypKlassificeringInfo(int arendeKlassId, bool visaBorttagna);

    /// <summary>
    /// Parameterless list operation.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeRadPrioritetTypInfo[] HämtaÄrendeRadPrioritetLista();

    /// <summary>
    /// Both selectors are nullable and required. The contract does not say which one wins when both
    /// are given or what happens when both are null.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeAktörRollTypInfo GetÄrendeAktörRollTypItem(int? ärendeAktörRollTypId, string ärendeAktörRollTypSystemName);

    /// <summary>
    /// visaBorttagna defaults to false, matching the bool default on the wire.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeKlassTidpunktTypInfo[] GetÄrendeTypTidpunktInfo(int ärendeKlassId, bool visaBorttagna = false);

    #endregion

    #region Återhämtning

    /// <summary>
    /// Returns SparaÄrendeArgDeltagare items, an argument type, so the output is shaped to be fed
    /// into a later save request.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    SparaÄrendeArgDeltagare[] SkapaAllmäntÄrendeDeltagareLista(SparaAllmäntÄrendeDeltagareArg arg);

    /// <summary>
    /// Takes a single lookup system name string.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeAktörEnkelInfo[] HämtaAllmäntÄrendeHandläggareViaUppslag(string nodUppslagSystemName);

    #endregion

    #region Ärendedeltagare

    /// <summary>
    /// The List of Tuple pairs is serialized as a sequence of Tuple items, and a generated proxy
    /// may expose it as an array. Each Tuple holds a string and a nullable DateTime, identified by
    /// position only.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    SparaÄrendeRadArgTidpunkt[] SkapaÄrendeRadArgTidpunkt(ÄrendeRadInfo radInfo, int ärendeKlassId, System.Collections.Generic.List<Tuple<string, DateTime?>> tidpunktVärden);

    #endregion

    #region ÄrendeRadDeltagare
    /// <summary>
    /// The role type id is nullable and has no default, so C# callers must pass null explicitly to
    /// omit it.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeRadDeltagareInfo[] HämtaÄrendeDeltagareListaFörAktörRollTyp(ÄrendeRadInfo[] rader, int? ärendeAktörRollTypId);

    /// <summary>
    /// Same inputs as HämtaÄrendeDeltagareListaFörAktörRollTyp, but it returns only the long actor
    /// ids.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    long[] HämtaÄrendeAktörIdListaFörAktörRollTyp(ÄrendeRadInfo[] rader, int? ärendeAktörRollTypId);

    /// <summary>
    /// Returns a bool rather than faulting, so a false result is an ordinary reply. personId is
    /// nullable and required.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    bool ValideraBytDeltagare(ÄrendeRadDeltagareInfo[] deltagareLista, long organisationId, long? personId);

    #endregion ÄrendeRadDeltagare

    #region Statistik

    /// <summary>
    /// Shares HämtaÄrendeStatistikArg with HämtaÄrendeStatistikInfo.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeInfo[] HämtaÄrendeListaFörStatistik(HämtaÄrendeStatistikArg arg);

    /// <summary>
    /// Aggregate counterpart of HämtaÄrendeListaFörStatistik, returning one info object.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeStatistikInfo HämtaÄrendeStatistikInfo(HämtaÄrendeStatistikArg arg);
    #endregion Statistik

    #region Inkoppling av kontering

    /// <summary>
    /// konteringId and ändringId are ref, so each is sent in the request and overwritten from the
    /// reply. Callers must pass variables, and their values after the call are whatever the service
    /// returned. Eleven parameters, most of them nullable.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    void SkapaNyKonteringFörÄrendeRad(int? konteringKonfigVersionId, long? bolagAktörId, long? nodId, long? avtalVersionId, long? kundId, long ärendeId, int ärendeRadId, int? nodKlassÅtgärdTypId, ref long? konteringId, ref long? ändringId, int? konteringTypId);

    /// <summary>
    /// Uses the same ref pair as SkapaNyKonteringFörÄrendeRad, but takes whole row objects instead
    /// of separate ids, and konteringTypId is non-nullable.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    void SkapaNyDirektKonteringFörÄrendeRad(ÄrendeRadÄrendeInfo radInfo, ÄrendeRadInfo ärendeRadGruppRad, int konteringTypId, long? bolagAktörId, int? konteringKonfigVersionId, ref long? konteringId, ref long? ändringId);

    /// <summary>
    /// Nullable result. datum is nullable and required, so C# callers must pass null explicitly to
    /// omit it.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    int? HämtaAktivKonteringKonfigVersionIdFörBolag(long bolagAktörId, DateTime? datum);
    #endregion

    #region Garanti
    /// <summary>
    /// hämtaFörälderNod is a required flag next to the long node id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    NodInstallationInfo HämtaNodInstallationInfo(long nodId, bool hämtaFörälderNod);

    /// <summary>
    /// Same parameter shape as HämtaNodInstallationInfo.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    NodGarantiInfo HämtaNodGarantiInfo(long nodId, bool hämtaFörälderNod);

    /// <summary>
    /// garantiTom is out, so it appears only in the reply, alongside the string result. The
    /// optional garantiFom follows the out parameter and defaults to null.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    string HämtaGarantiTomUträknadMedBeskrivning(ÄrendeRadInstallationInfo installation, ÄrendeRadAvserGarantiInfo garanti, ÄrendeAktörTillverkareInfo tillverkare, out DateTime? garantiTom, DateTime? garantiFom = null);

    /// <summary>
    /// Mirrors HämtaGarantiTomUträknadMedBeskrivning with an out garantiFom and no optional
    /// parameter.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    string HämtaGarantiFomUträknadMedBeskrivning(ÄrendeRadInstallationInfo installation, ÄrendeRadAvserGarantiInfo garanti, ÄrendeAktörTillverkareInfo tillverkare, out DateTime? garantiFom);
    #endregion Garanti

    #region Prisändring

    /// <summary>
    /// All three source parameters are required, though the id is nullable. The operation returns a
    /// long.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    long SkapaPrisändringEkonomiSerie(int? ändringKällaId, string ändringKällaSystemName, string ändringKällaSystemId);

    /// <summary>
    /// Void operation taking the long id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    void GodkännPrisändringEkonomiSerie(long ekonomiSerieId);

    /// <summary>
    /// datum and dataTypReferensnamn both default to null, matching their wire defaults.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    AktörKommunikationInfo[] HämtaAktörKommunikationLista(long aktörId, DateTime? datum = null, string dataTypReferensnamn = null);
    #endregion Prisändring

    #region HämtaBeräknatRestvärdefrånArbetsflödet

    /// <summary>
    /// All inputs are non-nullable, but the decimal result is nullable, so a null reply is valid.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    decimal? HämtaBeräknatRestvärde(decimal pris, int intervall, string intervallEnhetReferensnamn, DateTime utförd);

    /// <summary>
    /// Takes a long node id and an int node class åtgärd id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    NodÅtgärdInfo HämtaNodÅtgärdInfoFörNodIdNodKlassÅtgärdId(long nodId, int nodKlassÅtgärdId);

    #endregion
    #region Portal
    /// <summary>
    /// Same signature as HämtaÄrende under a separate operation name.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo PortalHämtaÄrende(long ärendeId, HämtaÄrendeArg arg);

    /// <summary>
    /// Same parameters as HämtaÄrendeListaKoppladTillNod; here the long parameter is named nodId.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] PortalHämtaÄrendeListaKoppladTillNod(long nodId, HämtaÄrendeFörNodArg arg);

    /// <summary>
    /// Same argument type as HämtaÄrendeListaFörKund.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    ÄrendeInfo[] PortalHämtaÄrendeListaFörKund(HämtaÄrendeFörKundArg arg);

    /// <summary>
    /// Same signature as HämtaÄrendeRad, but it declares ÅtkomstNekadFault instead of the
    /// login-failure fault.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeRadÄrendeInfo PortalHämtaÄrendeRad(int ärendeRadId, HämtaÄrendeRadArg arg);

    /// <summary>
    /// Returns a bool result for a single argument object.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    bool PortalSparaÄrendeRad(SparaÄrendeRadKontaktNoteringArg arg);
    #endregion

    #region Publicera privat webb för extern
    /// <summary>
    /// Takes a long id array; datum defaults to null.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    ÄrendeInfo[] PortalHämtaÄrendeListaFörPubliceraExternt(long[] avtalVersionIdLista, DateTime? datum = null);

    #endregion
    

    #region NodGraf

    /// <summary>
    /// WCF drops the Async suffix when naming a Task-based operation, so the wire name ends without
    /// it. A synchronous method with that shorter name could not be added to this contract.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<GrafEntitetÄrendeKonfigurationFelanmälanInfo> HämtaEgenGrafEntitetÄrendeKonfigurationFelanmälanAsync(string nodGrafSystemName, string sökväg);

    /// <summary>
    /// Same two string parameters and Task pattern as the Felanmälan operation above.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<GrafEntitetÄrendeKonfigurationTillträdeInfo> HämtaEgenGrafEntitetÄrendeKonfigurationTillträdeAsync(string nodGrafSystemName, string sökväg);

    #endregion NodGraf

    #region Extern Portalapi

    /// <summary>
    /// Task-based; its wire operation name omits the Async suffix.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeInfo> HämtaÄrendeExternAsync(HämtaÄrendeExternArg arg);

    /// <summary>
    /// kontext is a plain int and aktörId a nullable long; both are required.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeNodKlassInfo[]> HämtaÄrendeKlassListaFörNodKlassAnvändningTypExternAsync(string nodKlassAnvändningTypApiNamn, string[] nodKlassGruppApiNamnLista, int kontext, long? aktörId);

    /// <summary>
    /// The id is passed as a string here, not as a numeric id.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeNodKlassInfo> HämtaÄrendeKlassInfoExternAsync(string id);

    /// <summary>
    /// Takes one SparaÄrendeExternFakturaApiArg and returns a SparaÄrendeRadFakturaExternInfo.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<SparaÄrendeRadFakturaExternInfo> SparaÄrendeFakturaExternAsync(SparaÄrendeExternFakturaApiArg arg);

    /// <summary>
    /// offset and limit are plain ints with no range set by the contract. omvändOrdning is
    /// required.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeListaAktörInfo> HämtaÄrendeListaFörAktörExternAsync(string nodKlassAnvändningTypApiNamn, string[] nodKlassGruppApiNamn, string[] nodKlassApiNamn, bool omvändOrdning, int offset, int limit);

    /// <summary>
    /// Looks up by string id, like HämtaÄrendeKlassInfoExternAsync.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeInfo> HämtaÄrendeInfoFörIdExternAsync(string id);

    /// <summary>
    /// Parameterless Task operation returning an array.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeKlassFältInfo[]> HämtaÄrendeKlassFältListaExternAsync();

    /// <summary>
    /// Filtered form of HämtaÄrendeKlassFältListaExternAsync, taking one API name string.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeKlassFältInfo[]> HämtaÄrendeKlassFältListaFörÄrendeKlassExternAsync(string nodKlassApiNamn);

    /// <summary>
    /// Two string keys: an ärende guid and a field reference name.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeFältInfo> HämtaÄrendeFältInfoExternAsync(string ärendeGuid, string ärendeKlassFältReferensnamn);

    /// <summary>
    /// Keyed by a long filesId instead of a guid.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeFältInfo> HämtaÄrendeFältInfoFörFilesIdExternAsync(long filesId);

    /// <summary>
    /// Returns a ValueTuple of an info object and the raw bytes. Tuple element names do not exist
    /// at runtime, so only position tells the parts apart on the wire.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<(EntitetMeddelandeFilInfo, byte[])> HämtaÄrendeEntitetMeddelandeFilInfoFörIdExternAsync(string guid);

    /// <summary>
    /// Paging uses offset, limit and omvändOrdning, like HämtaÄrendeListaFörAktörExternAsync.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeMediaInfoExtern[]> HämtaÄrendeMediaListaFörÄrendeExternAsync(string guid, int offset, int limit, bool omvändOrdning);

    /// <summary>
    /// The Dictionary is serialized as a list of key/value entries, so duplicate keys cannot be
    /// sent. It comes alongside a separate array of simple fields.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<SparaÄrendeResultat> SkapaÄrendeExternAsync(string guid, string ärendeKlassApiNamn, ÄrendeFältInfo[] enklaFältLista, Dictionary<string, ErrandGenericValuePatch> fält);

    /// <summary>
    /// Returns a string from a Task, taking a guid and a message body.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<string> SkapaÄrendeMeddelandeExternAsync(string guid, string body);

    /// <summary>
    /// Non-generic Task: the caller gets completion or a fault, with no value.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task SparaÄrendeMeddelandeLästExternAsync(string guid, bool läst);

    /// <summary>
    /// The file content travels as a byte[] inside the request, subject to the binding's message
    /// size and array length quotas.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task SkapaÄrendeMeddelandeFilExternAsync(string guid, string meddelandeGuid, string beskrivning, string filnamn, byte[] innehåll);

    /// <summary>
    /// orderReverse defaults to false, matching the bool default on the wire.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<EntitetKonversationInfo> HämtaÄrendeEntitetMeddelandeInfoFörÄrendeExternAsync(string ärendeGuid, int offset, int limit, bool orderReverse = false);

    /// <summary>
    /// Node ids are passed here as strings, not longs.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<ÄrendeAvserInfo[]> HämtaÄrendeAvserAvtalExternAsync(string[] avserNodId, int nodStrukturId);

    /// <summary>
    /// The named tuple elements entitetMeddelandeId and filesExterntId exist only at compile time
    /// and travel positionally.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<(long entitetMeddelandeId, string filesExterntId)> SparaÄrendeMeddelandeAsync(string ärendeGuid, SparaÄrendeArgMeddelande arg);

    /// <summary>
    /// Takes the long id returned by SparaÄrendeMeddelandeAsync, so the two are called in that
    /// order.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<long> SparaÄrendeMeddelandeFilAsync(long entitetMeddelandeId, SparaÄrendeArgMeddelandeFil arg);

    /// <summary>
    /// Nullable long result, so a null reply is valid. The file bytes go in the request and are
    /// subject to the binding's size quotas.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<long?> SparaKommunikationFilTillFilesAsync(byte[] fil, string filnamn, string filesExterntId);

    /// <summary>
    /// Parameterless Task operation returning file type infos.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(OgiltigApiNyckelFault))]
    [FaultContract(typeof(OgiltigInloggningssessionFault))]
    [FaultContract(typeof(ÅtkomstNekadFault))]
    Task<FilTypInfo[]> HämtaFilTypListaAsync();

    #endregion
  }
}
