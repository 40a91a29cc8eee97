using System;
using System.ServiceModel;
using Miroto.Pm.Api.Core.DataContracts;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.ServiceContracts
{
	/// <summary>
	/// The Namespace and Name values are part of the published WSDL and of every SOAP message.
	/// Changing either one breaks all existing generated clients, even if no operation changes.
	/// </summary>
	[ServiceContract(
		Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1",
		Name = "FastighetNodNavigationService")]
	public interface IFastighetNodNavigationService : IFastighetService
	{
		/// <summary>
		/// WCF needs a unique name for every operation. Overloads are therefore not allowed in this
		/// contract, and each variant gets its own method name. Renaming a method renames the wire
		/// operation.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodStrukturInfo[] HämtaNodStrukturer();

		/// <summary>
		/// All settings except the node id are passed in one argument object. New data members can
		/// then be added to HämtaNodHierarkiskArg without changing this operation's signature.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodInfoHierarkisk HämtaNodHierarkisk(long nodId, HämtaNodHierarkiskArg arg);

		/// <summary>
		/// The default values on these parameters exist only for C# callers that compile against
		/// this interface. WSDL carries no C# defaults, so clients generated from metadata must
		/// send every flag explicitly, and an omitted bool arrives as false. The defaults of true
		/// on hämtaNod, hämtaBarn and hämtaFramtida therefore do not apply to those clients. The
		/// three trailing comments describe which node sets each flag adds.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodUtrymmeInfoHierarkisk HämtaNodUtrymmeInfoHierarkisk(
			long nodId,
			short? nodStrukturId = null,
			DateTime? datum = null,
			bool hämtaFöräldrar = false,
			bool hämtaNod = true,
			bool hämtaNodStrukturer = false,
			bool hämtaBarn = true,
			bool hämtaBorttagna = false, // Borttagna historik-noder och deras barn
			bool hämtaHistorik = false, // Alla historik-noder
			bool hämtaFramtida = true); // Alla framtida noder

		/// <summary>
		/// This operation has exactly the same parameter list and defaults as
		/// HämtaNodUtrymmeInfoHierarkisk and is declared to return the same
		/// NodUtrymmeInfoHierarkisk type. Changing either signature alone makes the two diverge for
		/// clients that treat them as interchangeable.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodUtrymmeInfoHierarkisk HämtaNodUtrustningInfoHierarkisk(
			long nodId,
			short? nodStrukturId = null,
			DateTime? datum = null,
			bool hämtaFöräldrar = false,
			bool hämtaNod = true,
			bool hämtaNodStrukturer = false,
			bool hämtaBarn = true,
			bool hämtaBorttagna = false, // Borttagna historik-noder och deras barn
			bool hämtaHistorik = false, // Alla historik-noder
			bool hämtaFramtida = true); // Alla framtida noder

		/// <summary>
		/// nodStrukturId is a non-nullable short here, unlike the hierarchical operations where it
		/// is optional. Callers must always name a structure, and an id that falls outside the
		/// short range cannot be sent at all.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodNavigeringGruppNodEnkelInfo[] HämtaNodBarnListaFörAnvändning(long nodId, short nodStrukturId, string nodKlassAnvändningTypReferensnamn, HämtaNodBarnArg arg);

		/// <summary>
		/// nodId is an array here, and the return type carries the node each group belongs to
		/// (FörNodInfo), so callers can map results back to the ids they sent. A null or empty
		/// array is accepted by the contract, and what comes back in that case is decided by the
		/// implementation.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodNavigeringGruppNodEnkelFörNodInfo[] HämtaNodBarnListaFörAnvändningMedNodIdLista(long[] nodId, short nodStrukturId, string nodKlassAnvändningTypReferensnamn, HämtaNodBarnArg arg);

		/// <summary>
		/// Hämtar barnlista för angiven nod och förälder typ samt inkluderar NodKlassDetaljTyperInfo
		/// </summary>
		/// <returns>Barnlista i görupperad form med nod detalj egenskaper</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodNavigeringGruppNodDetaljeradInfo[] HämtaNodBarnDetaljeradListaFörAnvändning(long nodId, short nodStrukturId, string nodKlassAnvändningTypReferensnamn, HämtaNodBarnDetaljeradArg arg);

		/// <summary>
		/// This is the list form of HämtaNodBarnDetaljeradListaFörAnvändning. Each returned element
		/// is tied to its source node, so the order of the results does not have to follow the
		/// order of the nodId array.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodNavigeringGruppNodDetaljeradFörNodInfo[] HämtaNodBarnDetaljeradListaFörAnvändningMedNodIdLista(long[] nodId, short nodStrukturId, string nodKlassAnvändningTypReferensnamn, HämtaNodBarnDetaljeradArg arg);

		/// <summary>
		/// Hämtar lista av NodKlasser för angiven nodstruktur och användning.  <br/>
		/// Kan hämta alla NodKlasser ELLER NodKlasser baserad på en angiven förälder.  <br/>
		/// Denna operation kan kan hämta noklasser från flera nivåer ovanför angiven nod.
		/// <br/>
		/// Förändringar v2: nodKlassIdListaAttExkludera exkluderar i versionsstegen > 0
		/// </summary>
		/// <param name="nodId">Id för det förälder noden som NodKlasserna ska vara av typen till</param>
		/// <param name="nodStrukturId">Id för den nodstruktur som det nodetaget tillhör </param>
		/// <param name="nodKlassAnvändningTypReferensnamn">Nodklassinformationens användningstyp</param>
		/// <param name="nodKlassIdStig">Lista med NodKlass givet i [v1-v2]. Möjligt att skicka med flera NodKlassIdn för nod, varpå varje nod i stigen måste vara av den angivna ordningen</param>
		/// <param name="nivåUppåt">Antal steg uppåt som förälder noden befinner sig längst upp i navigeringen [v1-v2]</param>
		/// <param name="frånRadNummer">Från vilket radnummer som ska returneras. Första raden är radnummer 1. Appliceras på hierarkinivån som antalet steg upp i hierarkin intuerar [v1-v2]</param>
		/// <param name="tillRadNummer">Till vilket radnummer som ska returneras, kan returnera flera rader än tillRadNummer om flera barn i annan ordning finns. Samt använd -1 för att returnera alla rader från första raden till sista. Appliceras på hierarkinivå som antalet steg upp i hierarkin intuerar [v1-v2]</param>
		/// <param name="söktext">Sökning på ID eller namn</param>
		/// <param name="datum">Returnerar NodKlassinformationen som gäller för angivet datum. Om null används dagens datum</param>
		/// <param name="nodKlassIdListaAttExkludera">Lista med NodKlassId separerade med komma som inte ska förkommma i listan som returen vätningsvis kinde innehålla och är tom i v1. Från v2 och uppåt så exkludera listan</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodNavigeringGruppNodKlassInfo[] HämtaNodKlassListaFörAnvändning(
			long? nodId,
			short nodStrukturId,
			string nodKlassAnvändningTypReferensnamn,
			int[] nodKlassIdStig,
			int nivåUppåt,
			int frånRadNummer,
			int tillRadNummer,
			string söktext,
			DateTime? datum = null,
			string nodKlassIdListaAttExkludera = null);

		/// <summary>
		/// Hämtar lista av NodKlasser, men enbart inkluderande systemnamn och typnamn. Används för övriga klasser/serie/allmänt förteckning
		/// </summary>
		/// <param name="nodStrukturId">Id för den nodstruktur som det nodetaget tillhör</param>
		/// <param name="nodKlassAnvändningTypReferensnamn">Nodklassinformationens användningstyp</param>
		/// <param name="nodKlassIdStig">Lista med NodKlass givet i [v1-v2]. Möjligt att skicka med flera NodKlassIdn för nod, varpå varje nod i stigen måste vara av den angivna ordningen</param>
		/// <param name="nivåUppåt">Antal steg uppåt som förälder noden befinner sig längst upp i navigeringen [v1-v2]</param>
		/// <param name="frånRadNummer">Från vilket radnummer som ska returneras. Första raden är radnummer 1. Appliceras på hierarkinivån som antalet steg upp i hierarkin intuerar [v1-v2]</param>
		/// <param name="tillRadNummer">Till vilket radnummer som ska returneras, kan returnera flera rader än tillRadNummer om flera barn i annan ordning finns. Samt använd -1 för att returnera alla rader från första raden till sista. Appliceras på hierarkinivå som antalet steg upp i hierarkin intuerar [v1-v2]</param>
		/// <param name="söktext">Sökning på ID eller namn</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassGrunddataInfo[] HämtaNodKlassGrunddataListaFörAnvändning(
			short nodStrukturId,
			string nodKlassAnvändningTypReferensnamn,
			int[] nodKlassIdStig,
			int nivåUppåt,
			int frånRadNummer,
			int tillRadNummer,
			string söktext);

		/// <summary>
		/// riktning selects which direction of links is followed from nodId. The result reuses the
		/// grouped simple node type that the child-list operations also return.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodNavigeringGruppNodEnkelInfo[] HämtaNodLänkade(
			long nodId,
			HämtaNodLänkRiktning riktning,
			HämtaNodLänkarArg arg);

		/// <summary>
		/// Hämtar NodKlassDetaljTyp-listan som finns angiven med namn och typ för den nodklass
		/// som nodtaget tillhör med angiven nodStrukturId
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassDetaljTypInfo[] HämtaNodKlassDetaljTypListaFörNodId(
			short nodStrukturId, long? nodId, int[] nodKlassId, HämtaNodKlassDetaljTyperArg arg);

		/// <summary>
		/// These parameters are PascalCase while the rest of the contract uses camelCase. WCF uses
		/// parameter names as message element names, so renaming one breaks clients.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassInfo[] HämtaNodKlassInfoListabyNodTyp(int? NodTypId, string NodTypReferensNamn, bool VisaBorttagna);

		/// <summary>
		/// nodIdLista is passed as a string, not as long[] like the other list operations. Parsing
		/// and validating the separated ids is therefore done by the implementation, not by the
		/// serializer.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassInfo[] HämtaNodKlassInfoListaFörNodId(string nodIdLista, string NodTypReferensNamn, int avserNodStrukturId, DateTime? datum);

		/// <summary>
		/// This returns a single object rather than an array, so an unknown id has to show up as
		/// null or as a fault, never as an empty list.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassDetaljTypInfo HämtaNodKlassDetaljTyp(int NodKlassDetaljTypId);

		/// <summary>
		/// This takes no parameters and returns all usage types. The referensnamn values it lists
		/// are what the ...FörAnvändning operations expect in nodKlassAnvändningTypReferensnamn.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassAnvändningTypInfo[] HämtaNodKlassAnvändningTypLista();

		/// <summary>
		/// This is a single lookup by NodKlassId that returns the slim NodKlassEnkelInfo, not the
		/// full NodKlassInfo that the list operations return.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassEnkelInfo HämtaNodKlass(int NodKlassId);

		/// <summary>
		/// From here on the operations declare FelaktigaInloggningsuppgifterFault instead of
		/// ÅtkomstNekadFault. Only fault types listed on an operation reach clients as typed
		/// faults; any other FaultException&lt;T&gt; thrown by the implementation arrives as an
		/// untyped fault. Changing these lists changes what generated clients can catch.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodKlassÅtgärdInfo[] HämtaNodKlassÅtgärdTypLista(short nodStrukturId, long nodId, int[] nodKlassId);

		/// <summary>
		/// NodTypId is non-nullable here, unlike in HämtaNodKlassInfoListabyNodTyp, so a node type
		/// id must always be supplied.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodKlassGruppInfo[] HämtaNodKlassGrupperByNodTyp(int NodTypId);

		/// <summary>
		/// This returns the node classes of one group, as listed by HämtaNodKlassGrupperByNodTyp.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodKlassInfo[] HämtaNodKlassByGruppId(int NodKlassGruppId);

		/// <summary>
		/// This takes several group designations in one call. Whether a null or empty array yields
		/// no classes or a fault is decided by the implementation.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodKlassInfo[] HämtaNodKlassByGruppBeteckning(string[] NodKlassGruppBeteckning);

		/// <summary>
		/// Hämta [NodDetaljerad](/wsdoc/operations/HämtaNodDetaljerad) för lista med noder med angiven nodtypstagg.
		/// </summary>
		/// <param name="arg">Måste innehålla antingen giltigt NodId, Noreferens eller NodSystemNamn</param>
		/// <param name="nodtaggTypExternReferens">Angiven NodTaggTyp som kan förväntas förekomma i listan av noter som returneras</param>
		/// <param name="avserNodStrukturId">Id för nodstrukturen som klasstillhörigheten avser</param>
		/// <param name="inkluderaHuvudEntiter">Anges falskt för att noden inte ska returneras om denne saknar noder i huvudentitetstillhörighet</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoNodTypTaggNodIdLista(
			long[] nodId, string nodtaggTypExternReferens, int avserNodStrukturId,
			bool inkluderaHuvudEntiter, HämtaNodDetaljeradArg arg);

		/// <summary>
		/// Hämta [NodDetaljerad](/wsdoc/operations/HämtaNodDetaljerad) för lista med noder med angiven nodtyp.
		/// </summary>
		/// <param name="arg">Måste innehålla antingen giltigt NodId, Noreferens eller NodSystemNamn</param>
		/// <param name="nodTypExternReferens">Angiven NodTyp som kan förväntas förekomma i noden som returneras</param>
		/// <param name="avserNodStrukturId">Id för nodstrukturen som klasstillhörigheten avser</param>
		/// <param name="inkluderaHuvudEntiter">Anges falskt för att noden inte ska returneras om denne saknar noder i huvudentitetstillhörighet</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoNodTypNodIdLista(
			long[] nodId, string nodTypExternReferens, int avserNodStrukturId,
			bool inkluderaHuvudEntiter, HämtaNodDetaljeradArg arg);

		/// <summary>
		/// Hämta [NodDetaljerad](/wsdoc/operations/HämtaNodDetaljerad) för lista med noder med angiven Id, Noreferens eller Namn.
		/// </summary>
		/// <param name="arg">Måste innehålla antingen giltigt SökId, SökTyp eller SökNamn</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradLista(HämtaNodDetaljeradListaArg arg);

		/// <summary>
		/// Hämta [NodDetaljerad](/wsdoc/operations/HämtaNodDetaljerad) för lista med noder med angiven SökNamn
		/// </summary>
		/// <param name="arg">Måste innehålla antingen giltigt NodId, Namn eller Noreferens</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoListaSök(HämtaNodDetaljeradListaArg arg);

		/// <summary>
		/// Hämta [NodDetaljerad](/wsdoc/operations/HämtaNodDetaljerad) för angiven nod med nodtypstagg.
		/// </summary>
		/// <param name="nodId">NodId för noden som returneras</param>
		/// <param name="arg">Måste innehålla antingen giltigt NodId, Noreferens eller NodSystemNamn</param>
		/// <param name="nodtaggTypExternReferens">Angiven NodTaggTyp som kan förväntas förekomma i listan av noter som returneras</param>
		/// <param name="avserNodStrukturId">Id för nodstrukturen som klasstillhörigheten avser</param>
		/// <param name="inkluderaHuvudEntiter">Anges falskt för att noden inte ska returneras om denne saknar noder i huvudentitetstillhörighet</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoNodTypTaggNodId(
			long nodId, string nodtaggTypExternReferens, int avserNodStrukturId,
			bool inkluderaHuvudEntiter, HämtaNodDetaljeradArg arg);

		/// <summary>
		/// This is the batch form of HämtaNodDetaljeradInfoMedNodId, using the same argument object
		/// so that both return the same level of detail.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoMedNodIdLista(long[] nodId, HämtaNodDetaljeradArg arg);

		/// <summary>
		/// sida defaults to null, but as with the other defaults this only helps C# callers.
		/// Metadata clients that omit it send null, so the implementation must treat a null page
		/// argument as valid.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoMedNodNodTypSystemNamn(string systemNamn, HämtaNodDetaljeradArg arg, HämtaSidaArg sida = null);

		/// <summary>
		/// This is the single-node form. It returns one NodDetaljeradInfo, not the one-element
		/// array that the hyresobjekt, kund and aktör variants below return.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo HämtaNodDetaljeradInfoMedNodId(long nodId, HämtaNodDetaljeradArg arg);

		/// <summary>
		/// Ger information om angiven entitet och vilken ersättar detta hyresobjekt i hyresentiteten.
		/// </summary>
		/// <returns>Lista av entiter med exakt ett element</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoFörHyresobjekt(HämtaNodDetaljeradArgHyresObjekt arg);

		/// <summary>
		/// Ger information om kunden och vilken ersättar kunden i hyresentiteten.
		/// </summary>
		/// <returns>Lista av entiter med exakt ett element</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoFörKund(HämtaNodDetaljeradArgHyresObjektAktörArg arg);

		/// <summary>
		/// Ger information om aktören och vilken ersättar kunden i hyresentiteten.
		/// </summary>
		/// <returns>Lista av entiter med exakt ett element</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoFörAktör(HämtaNodDetaljeradArgAktör arg);

		/// <summary>
		/// Ger information om angiven huvudentitet. Om angiven information handlar om en huvudentitet så ger denna metod samma information som HämtaNodDetaljeradInfoMedNodId.
		/// </summary>
		/// <returns>Lista av huvudentiteter med exakt ett element</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodDetaljeradInfo[] HämtaNodDetaljeradInfoAvserFörstaNivån(HämtaNodDetaljeradArgAvserStartNivå arg);

		/// <summary>
		/// Hämta en lista av nodklasstig av alla noder som stämmer med angiven nod och
		/// nodklass samt användningstyp för nodklasstillhödigheten i angiven nodstruktur
		/// för angiven period. Med hjälp av nodklasstiger kan man spara information i
		/// XML-format om navigering till en stig av noder utan att behöva logga sig in
		/// i PM igen.
		/// Notera att vid användningen av denna service kan man inte förvänta sig att
		/// tidigare versionens nodklasstiger ska vara kompatibla med framtida PM versioner.
		/// </summary>
		/// <param name="nodId">Nod för vilken vi vill veta vilka nodklasstiger som finns på angiven nodstruktur med angiven användningstyp. Om denna nod sätts till null så returneras de klassstigar som finns i den angivna nodstruktur och användningstyp</param>
		/// <param name="nodstig">Giltiga nodklass-IDn för noderna i angiven nodstruktur och angiven användningstyp. IDt på den första nodklassen i nodstigen måste vara den första typen i typangelsen i nodstrukturen. I övrigt måste denna typ av nodklass finnas nedanför nodens nodklass i nodstrukturen. Nivåer får hoppas över.</param>
		/// <param name="nodKlassAnvändningTypReferensnamn">Namnet på användningstypen tror vi oss finna</param>
		/// <param name="nodStrukturId">Id för den nodstrukturen som stigen avser</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodStigInfo[] HämtaNodKlassBarnFörAnvändning(long? nodId, int[] nodstig, string nodKlassAnvändningTypReferensnamn, short nodStrukturId);

		/// <summary>
		/// Hämta en lista av nodklasstig av alla noder som stämmer med angiven nod och
		/// nodklass samt användningstyp för nodklasstillhödigheten i angiven nodstruktur
		/// för angiven period. Med hjälp av nodklasstiger kan man spara information i
		/// XML-format om navigering till en stig av noder utan att behöva logga sig in
		/// i PM igen.
		/// Notera att vid användningen av denna service kan man inte förvänta sig att
		/// tidigare versionens nodklasstiger ska vara kompatibla med framtida PM versioner.
		/// </summary>
		/// <param name="nodId">Nod för vilken vi vill veta vilka nodklasstiger som finns på angiven nodstruktur med angiven användningstyp. Om denna nod sätts till null så returneras de klassstigar som finns i den angivna nodstruktur och användningstyp</param>
		/// <param name="nodstig">Giltiga nodklass-IDn för noderna i angiven nodstruktur och angiven användningstyp. IDt på den första nodklassen i nodstigen måste vara den första typen i typangelsen i nodstrukturen. I övrigt måste denna typ av nodklass finnas nedanför nodens nodklass i nodstrukturen. Nivåer får hoppas över.</param>
		/// <param name="nodKlassAnvändningTypReferensnamn">Namnet på användningstypen tror vi oss finna</param>
		/// <param name="nodStrukturId">Id för den nodstrukturen som stigen avser</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		NodKlassFörAnvändningInfo[] HämtaNodKlassBarnFörAnvändningTyp(long? nodId, int[] nodstig, string nodKlassAnvändningTypReferensnamn, short nodStrukturId);

		/// <summary>
		/// Hämta avserde nodstigar för nodklasser för valda noder. Detta innehåller alla möjliga nodstigar inkl från den översta användningstypen, det innebär att det returnerade för samma nodId kan innehålla klasser från flera avsersenivåer. AvserAvAvser ingår inte.
		/// LÅG LAGSAMHET: Antagande om att avserade klasser alltid avser fullstäniga klasser i hierarkin och måste innehålla noder för alla av hierarkins nodklasser. Inget skydd finns mot detta.
		/// </summary>
		/// <returns>Returnerar lista av avserenivåer, som i sin tur innehåller en lista av nodklasser i dess faktiska ordning för respektive noder</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		AvserNodStigDelInfo[] HämtaAvserNodStigDelLista(HämtaAvserNodStigArg arg);
	}
}
