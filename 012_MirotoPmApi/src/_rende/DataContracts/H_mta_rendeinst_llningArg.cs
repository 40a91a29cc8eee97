using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Filter for fetching case settings. A null NodkLassIds array means no class filter was sent.
	/// Datum limits the result to actors valid on that date.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class HämtaÄrendeinställningArgDeltagareÄrenden
	{
		/// <summary>
		/// Ett ärendeklass id kan skickas med för att bara hämta inställningar för en ärendeklass
		/// </summary>
		[DataMember]
		public string[] NodkLassIds { get; set; }
		/// <summary>
		/// Om aktören ska kunna hantera ett ärende måste den vara giltig när datumet skickas med
		/// </summary>
		[DataMember]
		public DateTime? Datum { get; set; }
		/// <summary>
		/// Filter typ systemnmanmn
		/// </summary>
		[DataMember]
		public string FilterTypSystemName { get; set; }
	}
	
	/// <summary>
	/// If this is false, the event type list is not requested.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class HämtaÄrendeinställningArgHändelse
	{
		/// <summary>
		/// Ska lista med alla ärende rad händelse typer hämtas
		/// </summary>
		[DataMember]
		public bool HämtaHändelseTypLista { get; set; }
	}
	/// <summary>
	/// If this is false, the time point type list is not requested.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class HämtaÄrendeinställningArgTidpunkt
	{
		/// <summary>
		/// Ska en lista med alla ärende rad tidpunkt typer hämtas
		/// </summary>
		[DataMember]
		public bool HämtaTidpunktTypLista { get; set; }
	}
}
