using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Aktör.DataContracts;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	/// <summary>
	/// Resultattyp för <see cref="WebbtjänstKontrakt.SkapaInloggning(Inloggningsuppgifter)"/> och
	///  <see cref="WebbtjänstKontrakt.HämtaInloggning(HämtaInloggningssessionArg)"/>.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class Inloggningssession
	{

		#region Properties
		/// <summary>
		/// Hämtar tilldelat användarnamn.
		/// </summary>
		[DataMember]public string Användarnamn { get; set; }

		/// <summary>
		/// Hämtar nyckeln som identifierar sessionen.
		/// </summary>
		[DataMember]public string Sessionsnyckel { get; set; }

		/// <summary>
		/// Hämtar nyckel för att förnya sessionen.
		/// </summary>
		[DataMember]public string Förnyelsenyckel { get; set; }
		
		/// <summary>
		/// Hämtar login-id för aktuellt login.
		/// </summary>
		[DataMember]public long LoginId { get; set; }

		/// <summary>
		/// Hämtar aktörens id.
		/// </summary>
		[DataMember]public long? AktörId { get; set; }

		/// <summary>
		/// Hämtar den inloggade aktören eller null om hämtaAktör inte angetts i frågan.
		/// </summary>
		[DataMember]public AktörNodInfo Aktör { get; set; }
		
		/// <summary>
		/// Tidpunkt då sessionsnyckeln ska förnyas med förnyelsenyckeln, eller null om sessionen inte ska förnyas.
		/// </summary>
		[DataMember]public DateTime? Förnya { get; set; }

		/// <summary>
		/// Tidpunkt då sessionen senast är giltig.
		/// </summary>
		[DataMember]public DateTime? GiltigTill { get; set; }

		/// <summary>
		/// Login-guiden för aktuellt login.
		/// </summary>
		[DataMember]public string LoginGuid { get; set; }

		/// <summary>
		/// Lista på tilldelade permissions-koder { FE, ... }.
		/// </summary>
		[DataMember]public string[] Permission { get; set; }

		/// <summary>
		/// Namnet som ska visas bredvid användaren i klienter.
		/// </summary>
		[DataMember]public string Visningsnamn { get; set; }

		/// <summary>
		/// This carries no doc text. It is paired with LoginId for the same login.
		/// </summary>
		[DataMember]public long LoginLogId { get; set; }

		/// <summary>
		/// Antal sekunder fram till sessionen slutar att gälla, eller 0 om sessionen beräknas
		/// slutar gälla omedelbart.
		/// </summary>
		[DataMember]public long GårUtOmSekunder { get; set; }

		#endregion
	}
}
