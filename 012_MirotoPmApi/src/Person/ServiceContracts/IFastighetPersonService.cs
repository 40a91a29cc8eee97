namespace Miroto.Pm.Api.Person.ServiceContracts {
	using Miroto.Pm.Api.Felhantering;
	using Miroto.Pm.Api.Person.DataContracts;
	using System.ServiceModel;

	/// <summary>
	/// WCF service contract for listing people tied to a node type. It uses the configuration XML
	/// namespace, not the property one used by the other contracts, so clients must be generated
	/// against that namespace. It declares the wrong-credentials fault instead of access denied, so
	/// a permission failure does not surface as a typed access-denied fault here. The default
	/// values on VisaHistorik and HämtaBorttagna exist only for C# callers, and SOAP clients must
	/// still send both flags.
	/// </summary>
	[ServiceContract(Namespace = "http://schemas.miroto.example/x1/pm/konfiguration/ws/1", Name = "PersonService")]
	public interface IFastighetPersonService : IFastighetService
	{
		#region Hämta
		/// <summary>
		/// Hämta personer kopplat till Nodtyp.
		/// </summary>
		/// <param name="NodTypSystemName">Api.SystemInformation.Nodtyp.SystemName</param>
		/// <param name="VisaHistorik">Visa historik.</param>
		/// <param name="HämtaBorttagna">Hämta borttagna.</param>
		/// <returns>Lista Team hittade objekt.</returns>
		[OperationContract]
		[FaultContract(typeof(OgiltigApiNyckelFault))]
		[FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
		[FaultContract(typeof(OgiltigInloggningssessionFault))]
		TeamInfo[] HämtaPersoner(string NodTypSystemName, bool VisaHistorik = false, bool HämtaBorttagna = false);
		#endregion
	}
}
