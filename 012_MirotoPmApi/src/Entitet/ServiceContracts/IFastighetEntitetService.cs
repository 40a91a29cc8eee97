/*
 * Declares the synchronous WCF contract for entity notes and related data: listing, reading,
 * adding, changing and removing notes, storing and reading note files, looking up note types,
 * event types and text templates, and searching entities. Every operation declares the same three
 * typed faults for API key, login session and access denial.
 */
using Miroto.Pm.Api.Entitet.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Grund.DataContracts;
using System;
using System.ServiceModel;

namespace Miroto.Pm.Api.Entitet.ServiceContracts;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "FastighetEntitetService")]
public interface IFastighetEntitetService : IFastighetService
{
   /// <summary>
   /// SenasteNotering defaults to false only for C# callers of this interface; the WSDL carries no
   /// default, so other clients send it explicitly.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
      EntitetNoteringInfo[] HämtaEntitetNoteringLista(long nodId, bool SenasteNotering = false);

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   EntitetNoteringInfo HämtaEntitetNotering(long entitetNoteringId);

   /// <summary>
   /// Takes a group system name and returns an array of note types;
   /// HämtaEntitetnoteringTypBySystemName below returns a single type for a type system name.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Entitet.DataContracts.EntitetNoteringTypInfo[] HämtaEntitetNoteringTyper(string EntitetnoteringGruppSystemName);


   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   int  TabortEntitetNotering(long entitetNoteringId);

   /// <summary>
   /// GiltigTill is nullable, so a caller may send no date, while the type id and text are required
   /// values.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
      int ÄndraEntitetNotering(long id,
                               int EntitetnoteringTypId,
                               string text,
                               DateTime? GiltigTill);


   /// <summary>
   /// Adds a note from a whole EntitetNoteringInfo and returns a long, the same type used for note
   /// ids elsewhere in this contract.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
      long LäggTillEntitetNotering(EntitetNoteringInfo enitetNotering);

   /// <summary>
   /// Search input and output each travel as a single object, EntitetSökArg and EntitetSökResultat.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   EntitetSökResultat SökEntitet(EntitetSökArg arg);

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   FilTyp[] HämtaEntitetNoteringFilTypLista();

   /// <summary>
   /// Stores a file through SparaEntitetNoteringFilArg and returns a long. The two reads below
   /// return files as raw byte arrays.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
      long SparaEntitetNoteringFil(SparaEntitetNoteringFilArg arg);

   /// <summary>
   /// Reads by an int note id and a beteckning string, whereas HämtaEntitetNoteringFilMedId takes a
   /// long note id and a long external id.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
      byte[] HämtaEntitetNoteringFil(
         int entitetnoteringId, 
         string beteckning);

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   byte[] HämtaEntitetNoteringFilMedId(
      long entitetnoteringId,
      long externtId);

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   EntitetNoteringHändelseTypInfo[] HämtaEntitetNoteringHändelseTypLista();

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Entitet.DataContracts.EntitetNoteringTypInfo HämtaEntitetnoteringTypBySystemName(string entitetNoteringTypSystemName);

   /// <summary>
   /// Both template lookups take a node class id and the logged-in actor id; the Mobil variant
   /// returns one EntitetTextMallListaMobilInfo instead of an array.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   EntitetTextMallInfo[] HämtaEntitetTextMallListaByNodKlassId(int nodKlassId, long inloggadAktörId);

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   EntitetTextMallListaMobilInfo HämtaEntitetTextMallListaByNodKlassIdMobil(int nodKlassId, long inloggadAktörId);

   /// <summary>
   /// Takes a batch of template arguments in one call and returns an EntitetTextMallInfo array.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   EntitetTextMallInfo[] SparaEntitetTextMallByAktörId(SparaEntitetTextMallArg[] arg);

   /// <summary>
   /// Takes a node id and an entity type system name string, and returns notes as an array like
   /// HämtaEntitetNoteringLista.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   EntitetNoteringInfo[] HämtaFlaggadeEntitetNoteringLista(long nodId, string entitetTypSystemName);
}
