using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// One flattened row joining case class, node lookup, role type and actor. The same actor can
	/// appear in several rows, one for each class and role.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningInfoDeltagareFörÄrenden
	{
		/// <summary>
		/// Ärendeklass id
		/// </summary>
		[DataMember]
		public int ÄrendeKlassId
		{
			get;
			set;
		}
		/// <summary>
		/// Ärendeklass beteckning
		/// </summary>
		[DataMember]
		public string ÄrendeKlassBeteckning
		{
			get;
			set;
		}
		/// <summary>
		/// Ärendeklass Systemname
		/// </summary>
		[DataMember]
		public string ÄrendeKlassSystemName
		{
			get;
			set;
		}
		/// <summary>
		/// Nodkodslag uppslag id
		/// </summary>
		[DataMember]
		public int NodUppslagId
		{
			// The int and bool members here lack EmitDefaultValue false, so a 0 or false is still
			// sent.
			get;
			set;
		}
		/// <summary>
		/// Nodkodslag uppslag systemname
		/// </summary>
		[DataMember]
		public string NodUppslagSystemName
		{
			get;
			set;
		}
		/// <summary>
		/// Uppslag beteckning
		/// </summary>
		[DataMember]
		public string DelBeteckning
		{
			get;
			set;
		}
		/// <summary>
		/// Uppslag ordning
		/// </summary>
		[DataMember]
		public int DelOrdning
		{
			// This is the sort order within the lookup. Lower values presumably come first, but
			// the shown code does not fix that.
			get;
			set;
		}
		/// <summary>
		/// Uppslag system name
		/// </summary>
		[DataMember]
		public string DelFilterTypSystemName
		{
			get;
			set;
		}
		/// <summary>
		/// Ärendeaktör roll typ id
		/// </summary>
		[DataMember]
		public int ÄrendeAktörRollTypId
		{
			get;
			set;
		}
		/// <summary>
		/// Ärendeaktör roll typ beteckning
		/// </summary>
		[DataMember]
		public string ÄrendeAktörRollTypBeteckning
		{
			get;
			set;
		}
		/// <summary>
		/// Ärendeaktör roll typ system name
		/// </summary>
		[DataMember]
		public string ÄrendeAktörRollTypSystemName
		{
			get;
			set;
		}
		/// <summary>
		/// Aktör id
		/// </summary>
		[DataMember]
		public long AktörId
		{
			// This is a long actor id, while the class and role ids in this class are ints.
			get;
			set;
		}
		/// <summary>
		/// Aktör beteckning
		/// </summary>
		[DataMember]
		public string AktörBeteckning
		{
			get;
			set;
		}
		/// <summary>
		/// Organisation
		/// </summary>
		[DataMember]
		public bool Organisation
		{
			get;
			set;
		}
		/// <summary>
		/// Kopplas till ärende rad
		/// </summary>
		[DataMember]
		public bool KopplasTillÄrendeRad
		{
			get;
			set;
		}
		/// <summary>
		/// Kopplas till ärende
		/// </summary>
		[DataMember]
		public bool KopplasTillÄrende
		{
			get;
			set;
		}
	}
	
	/// <summary>
	/// This list is filled only when HämtaHändelseTypLista was requested. Otherwise it may be null.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningInfoHändelse
	{
		/// <summary>
		/// Händelse typ lista
		/// </summary>
		[DataMember]
		public ÄrendeRadHändelseTypInfo[] HändelseTypLista { get; set; }
	}

	/// <summary>
	/// This list is filled only when HämtaTidpunktTypLista was requested. Otherwise it may be null.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningInfoTidpunkt
	{
		/// <summary>
		/// Tidpunkt typ lista
		/// </summary>
		[DataMember]
		public ÄrendeRadTidpunktTypInfo[] TidpunktTypLista { get; set; }
	}
}
