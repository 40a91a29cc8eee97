namespace Miroto.Pm.Api.NodStruktur.ServiceContracts {
	using Miroto.Pm.Api.Felhantering;
	using Miroto.Pm.Api.NodStruktur.DataContracts;
	using Miroto.Pm.Api.Underhåll.DataContracts;
	using System;
	using System.ServiceModel;

	[ServiceContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1", Name = "FastighetNodÅtgärdService")]
	public interface IFastighetNodÅtgärdService : IFastighetService {
		#region Innehåller FastighetNod, Fastighet_Ärende

		#region Hämta / Sök / Äpp Fastighet_Ärende_NodÅtgärd

		/// <summary>
		/// Hämtar Fastighet_Ärende_NodÅtgärd för givet Fastighet.Id-lista, som uppfyller angivna sökvillkor.
		/// </summary>
		/// <param name="nodIdLista">Lista med Fastighet.Id.</param>
		/// <param name="nodStrukturId">Filter på NodStrukturId. Kan utelämnas (null) för att hämta för alla nodstrukturer.</param>
		/// <param name="visaAvslutade">True om avslutade Ärenden(=avslutatDatum ifyllt) ska ingå, annars false. Tar ej hänsyn till valt datum.</param>
		/// <param name="visaBorttagna">True om raderna markerade som borttagna ska hämtas, annars false.</param>
		/// <param name="visaHistorik">True om val av datum ska visa historisk uppgift där visas lagd datum begränsning. 
		/// Om false, visas uppgifter med borttaget datum med lagt datum.</param>
		/// <param name="datum">Nullable Date med valt datum. Ett angivet datum gör att historik-datumproblematiken löses enligt vald logik.</param>
		/// <param name="visaSenasteUtförd">Om True visas de borttaget datum, ej kontruktilt lagt datum, i historikläget.</param>
		/// <returns>Lista med Fastighet_Ärende_NodÅtgärd.</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodÅtgärdInfo[] HämtaÅtgärdListaFörNod(long[] nodIdLista, short? nodStrukturId, bool visaAvslutade, bool visaBorttagna, bool visaHistorik = false, DateTime? datum = null, bool visaSenasteUtförd = false);

		/// <summary>
		/// Hämtar Fastighet_Ärende_NodÅtgärd för angiven Nod-lista.
		/// </summary>
		/// <param name="nodIdLista">Lista med Fastighet.Id.</param>
		/// <param name="nodstrukurId">NodStruktur.Id.</param>
		/// <returns>Lista med Fastighet_Ärende_NodÅtgärd.</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodÅtgärdInfo[] HämtaÅtgärdListaFörNodAvslutade(long[] nodIdLista, short nodstrukurId);

		/// <summary>
		/// Hämtar Fastighet_Ärende_NodÅtgärd för angiven Fastighet_Ärende_NodÅtgärd.Id-lista.
		/// </summary>
		/// <param name="NodÅtgärdIdLista">Lista med Fastighet_Ärende_NodÅtgärd.Id.</param>
		/// <returns>Lista med Fastighet_Ärende_NodÅtgärd.</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodÅtgärdInfo[] HämtaÅtgärdLista(int[] NodÅtgärdIdLista);

		#endregion

		/// <summary>
		/// Hämtar åtgärdsinformation för givna noder utifrån angiven AnvändingTyp.
		/// </summary>
		/// <param name="nodIdLista">Lista med Nod.Id.</param>
		/// <param name="nodstrukurId">NodStruktur.Id.</param>
		/// <param name="AnvändingTyp">Användingstyp ex. Byggdel.</param>
		/// <returns>Lista med nodklass med tillhörande åtgärder.</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassÅtgärdInfo[] HämtaÅtgärdKlassListaFörNod(long[] nodIdLista, short nodstrukurId, string AnvändingTyp);

		/// <summary>
		/// Hämtar Fastighet_NodKlass_ÅtgärdKlass för angiven NodKlass.
		/// </summary>
		/// <param name="nodKlassId">Filter på NodKlass.Id.</param>
		/// <param name="NodKlassÅtgärdAnvändningTypId">Fastighet_ÅtgärdKlass_AnvändningTyp.Id.</param>
		/// <param name="NodKlassÅtgärdAnvändningTypSystemName">Fastighet_ÅtgärdKlass_AnvändningTyp.SystemName.</param>
		/// <returns>Lista med Fastighet_NodKlass_ÅtgärdKlass.</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassÅtgärdInfo[] HämtaÅtgärdKlassListaFörNodKlass(int nodKlassId, int? NodKlassÅtgärdAnvändningTypId, string NodKlassÅtgärdAnvändningTypSystemName);

		/// <summary>
		/// Hämtar Fastighet_NodKlass_ÅtgärdKlass för nodklassId och angiven användingstyp. Möjlighet att filtrera på utförd åtgärd.
		/// </summary>
		/// <param name="nodKlassId">NodKlass.Id</param>
		/// <param name="nodKlassÅtgärdAnvändningTypId">Fastighet_ÅtgärdKlass_AnvändningTyp.Id</param>
		/// <param name="nodKlassÅtgärdAnvändningTypReferensnamn">Fastighet_ÅtgärdKlass_AnvändningTyp.Referensnamn</param>
		/// <param name="visaBorttagna">Visa borttagn åtgärd.</param>
		/// <param name="hämtaPrisViaÅtgärd">Hämta NodKlassÅtgärd med prisvila Åtgärd.</param>
		/// <param name="datum">Datum för sökningen. Eventellt informations för åtgärden.</param>
		/// <param name="nodKlassÅtgärdTypIdVald">Fastighet_ÅtgärdKlass_Typ.Id för val av sökta NodKlassÅtgärd typer.</param>
		/// <param name="nodKlassGruppId">Fastighet_NodKlass_Grupp.Id för val att filtrera på nodKlassGrupp.</param>
		/// <returns>Lista med Fastighet_NodKlass_ÅtgärdKlass.</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassÅtgärdInfo[] HämtaNodKlassÅtgärdListaFörÅtgärdAnvändningTyp(int nodKlassId, int? nodKlassÅtgärdAnvändningTypId, string nodKlassÅtgärdAnvändningTypReferensnamn, bool visaBorttagna, bool? hämtaPrisViaÅtgärd = null, DateTime? datum = null, int? nodKlassÅtgärdTypIdVald= null, int? nodKlassGruppId = null);

		/// <summary>
		/// Hämtar tillgängliga åtgärdsorsaker.
		/// </summary>
		/// <returns>Lista med Fastighet_Ärende_NodÅtgärd.AtgardOrsakTyp.</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodÅtgärdOrsakTypInfo[] HämtaÅtgärdOrsakTyp();

		/// <summary>
		/// Sparar dokumenterade åtgärder för angivna noder.
		/// </summary>
		/// <param name="nodIdLista">Lista med Nod.Id.</param>
		/// <param name="nodStrukturId">NodStruktur.Id.</param>
		/// <param name="arg">Åtgärder som ska sparas.</param>
		/// <returns>NodÅtgärd</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodÅtgärdInfo[] SparaNodÅtgärd(long[] nodIdLista, short nodStrukturId, SparaUnderhållÅtgärdArg[] arg);


		/// <summary>
		/// Hämtar nodklass med angivet NodklassÅtgärdTypId
		/// </summary>
		/// <param name="nodklassIdLista">NodklassIdLista</param>
		/// <param name="nodklassÅtgärdTypId">Sökt NodklassÅtgärdTypId</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodKlassEnkelInfo[] HämtaNodKlassMedNodKlassÅtgärdTypId(int[] nodklassIdLista, int nodklassÅtgärdTypId);

		/// <summary>
		/// Tar bort eller återtar en NodÅtgärd.
		/// </summary>
		/// <param name="nodÅtgärdId">Fastighet_Ärende_NodÅtgärd.Id.</param>
		/// <param name="borttagen">Borttaget datum, null för att återta.</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		void TaBortÅtertaNodÅtgärd(int nodÅtgärdId, DateTime? borttagen);

		/// <summary>
		/// Uppdaterar Nod med åtgärd som dokumenterats för ett Ärende. 
		/// </summary>
		/// <param name="nodStrukturId">NodStruktur.Id.</param>
		/// <param name="sparaUnderhållÅtgärdArg">Följande properties på SparaUnderhållÅtgärdArg är obligatoriska: NodKlassÅtgärdId, UtfördAv, UtfördDatum, Utförare</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		void UppdateraUnderhåll(
			short nodStrukturId,
			SparaUnderhållÅtgärdFörÄrendeRaderArg sparaUnderhållÅtgärdFörÄrendeRaderArg,
			SparaUnderhållÅtgärdArg[] sparaUnderhållÅtgärdArg);

		/// <summary>
		/// Hämtar all data för uppdatera underhåll
		/// </summary>
		/// <param name="radInfo">ÄrendeRadInfo</param>
		/// <param name="ärendeInställningInfo">ÄrendeinställningInfo</param>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		Ärende.DataContracts.UppdateraUnderhållInfo HämtaUppdateraUnderhållInfo(Ärende.DataContracts.ÄrendeRadInfo radInfo, Ärende.DataContracts.ÄrendeinställningInfo ärendeInställningInfo);

		/// <summary>
		/// Hämtar ärenderader för att kunna uppdatera underhåll
		/// </summary>
		/// <param name="rader">ÄrendeRadInfo</param>
		/// <returns>ÄrendeRad[]</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		Ärende.DataContracts.ÄrendeRadInfo[] HämtaÄrendeRadListaFörUppdateraUnderhåll(Ärende.DataContracts.ÄrendeRadInfo[] rader);

		/// <summary>
		/// Hämtar Fastighet_Ärende_NodÅtgärdPrioritetTyp.
		/// </summary>
		/// <param name="visaBorttagna">True om borttagen data ska returneras.</param>
		/// <returns>Lista med Fastighet_Ärende_NodÅtgärdPrioritetTypInfo.</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		NodÅtgärdPrioritetTypInfo[] HämtaNodÅtgärdPrioritetTypLista(bool visaBorttagna);
		#endregion

		#region UtföraMoment
		#region Hämta - Fastighet_Ärende_Händelse
		/// <summary>
		/// Hämtar Grupp enhetlista.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		Grund.DataContracts.EnhetInfo[] HämtaEnhetLista();
		#endregion Hämta - Fastighet_Ärende

		#endregion UtföraMoment
	}
}
