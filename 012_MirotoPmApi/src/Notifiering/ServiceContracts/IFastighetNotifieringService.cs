/*
 * Declares the WCF contract for reading and changing a user's notification functions,
 * subscriptions and messages. Every operation returns a Task, so implementations run
 * asynchronously, and each lists the same four fault types: OgiltigApiNyckelFault,
 * OgiltigInloggningssessionFault, OgiltigInmatningFault and ÅtkomstNekadFault. Clients can
 * therefore handle faults in the same way on every call. Most operations take a single argument
 * object. The exceptions are the message list, which takes an optional date and a count, and
 * marking as read, which takes an id array plus a Patch<bool>.
 */
namespace Miroto.Pm.Api.Notifiering.ServiceContracts {
	using Miroto.Pm.Api.Felhantering;
	using Miroto.Pm.Api.Notifiering.DataContracts;
	using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
	using System;
	using System.ServiceModel;
	using System.Threading.Tasks;

	/// <summary>
	/// The Namespace string is identical to the one on IFastighetNodÅtgärdService, so only the Name
	/// value separates the two contracts as clients see them. Renaming the C# interface leaves the
	/// wire contract unchanged, but editing Name or Namespace breaks existing clients. Because it
	/// extends IFastighetService, the base contract's operations are exposed together with these.
	/// </summary>
	[ServiceContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1", Name = "FastighetNotifieringService")]
	public interface IFastighetNotifieringService : IFastighetService {
		#region Hämta

		/// <summary>
		/// Hämta alla notifieringsfunktioner som är markerat för prenumeration på användaren
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(OgiltigInmatningFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		Task<NotifieringFunktioner> HämtaNotifieringFunktionerAsync(HämtaNotifieringFunktionerArg arg);
		#endregion Hämta

		#region Ta bort 

		/// <summary>
		/// Ta bort Portal_Notifiering_Funktioner_Undantag
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(OgiltigInmatningFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		Task TaBortNotifieringFunktionerUndantagAsync(TaBortNotifieringFunktionerUndantagArg arg);

		#endregion Ta bort

		#region Hämta för inloggad aktören

		/// <summary>
		/// Hämta prenumeration för inloggad användare.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(OgiltigInmatningFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		Task<NotifieringPrenumerationItem> HämtaNotifieringPrenumerationAsync(HämtaNotifieringPrenumerationArg arg);
		#endregion Hämta för inloggad aktören

		#region Läs 
		
		/// <summary>
		/// Hämta senaste notifieringsmeddelanden för aktören
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(OgiltigInmatningFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		Task<NotifieringMeddelandeInfo[]> HämtaNotifieringMeddelandeListaFörAktörAsync(DateTime? datum, int antal);

		#region Uppdatera - Portal_Meddelande

		/// <summary>
		/// Sätter notifiering till läst.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(OgiltigInmatningFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		Task SättNotifieringTillLästAsync(string[] notifieringMeddelandeId, Patch<bool> sättAllaTillLäst);
		#endregion Portal_Meddelande

		#endregion Läs

		#region Spara

		/// <summary>
		/// Spara notifieringsprenumeration
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		[FaultContract(typeof(OgiltigInmatningFault))]
		[FaultContract(typeof(ÅtkomstNekadFault))]
		Task SparaNotifieringPrenumerationAsync(SparaNotifieringPrenumerationArg arg);
		#endregion
	}
}
