/*
 * Data contracts for market interests, listing watches, listing drawings, co-applicants, credit
 * and form check results, and the actor's own profile. Some types are marked DataContract with the
 * shared XML namespace; others are plain classes with public properties. The profile types wrap or
 * patch types from the portal API client rather than defining their own fields. The only code
 * beyond properties is the constructors, which create empty lists in the watch info classes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Marknad.ServiceContracts;



namespace Miroto.Pm.Api.Marknad.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class EgenMarknadAktorIntresseItem
	{

		/// <summary>
		/// Either of the pair may be null when the interest has no block, or the block has no
		/// interest, in the serialized data.
		/// </summary>
		[DataMember]
		public MarknadAktorIntresseSparrItem Spärr { get; set; }


		[DataMember]
		public MarknadAktorIntresseItem Intresse { get; set; }
	}

	public class HämtaEgenAnnonsBevakningArg
	{
		/// <summary>
		/// Defaults to false, so a request that sets nothing asks for the default view.
		/// </summary>
		public bool VisaBorttagna { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaAnnonsRitningArg
	{
		[DataMember]
		public string MarknadAnnonsId { get; set; }
		
		[DataMember] 
		public string RitningId { get; set; }
		
		/// <summary>
		/// Bredd and Höjd are nullable ints, so a request can give one size, both or none.
		/// </summary>
		[DataMember] 
		public int? Bredd { get; set; }
		
		[DataMember] 
		public int? Höjd { get; set; }
	}


	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadAnnonsFörhämtadModellInfoDeltagareInfo
	{
		[DataMember]
		public long Id { get; set; }
		
		[DataMember]
		public DateTime Skapad { get; set; }
		
		[DataMember]
		public int MarknadRollTypId { get; set; }
		
		[DataMember]
		public string MarknadRollTyp { get; set; }
		
		[DataMember]
		public long AktörId { get; set; }
		
		[DataMember]
		public string Aktörsnamn { get; set; }
	}
	
	/// <summary>
	/// Credit check status of one actor on an interest; the three other check status classes
	/// below follow it.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadIntresseAktörKreditKontrollStatus
	{
		public MarknadIntresseAktörKreditKontrollStatus()
		{
		}

		[DataMember]
		public long? AktörId { get; set; }

		[DataMember]
		public bool? Godkänd { get; set; }

		[DataMember]
		public bool Fel { get; set; }

		[DataMember]
		public string Felmeddelande { get; set; }

		[DataMember]
		public string FelRapportNummer { get; set; }
		
		[DataMember]
		public long MarknadIntressentAktörId { get; set; }
		
		[DataMember]
		public long? KreditkontrollId { get; set; }

		[DataMember]
		public short? KreditkontrollResultatTypId { get; set; }

		[DataMember]
		public string StatusText { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadIntresseKreditKontrollResultat
	{
		public MarknadIntresseKreditKontrollResultat()
		{

		}

		[DataMember]
		public long? KreditKontrollId { get; set; }

		[DataMember]
		public short? KreditkontrollResultattypId { get; set; }

		[DataMember]
		public bool? Godkänd { get; set; }

		[DataMember]
		public string StatusText { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadIntresseFormularKontrollStatus
	{ 
		public MarknadIntresseFormularKontrollStatus()
		{
			
		}
		
		[DataMember]
		public long? AktörId { get; set; }

		[DataMember]
		public bool? Godkänd { get; set; }

		[DataMember]
		public bool? Fel { get; set; }

		[DataMember]
		public string Felmeddelande { get; set; }

		[DataMember]
		public string FelRapportNummer { get; set; }
		
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadIntresseKreditKontrollStatus
	{
		public MarknadIntresseKreditKontrollStatus()
		{
		}

		[DataMember]
		public bool? Godkänd { get; set; }

		[DataMember]
		public bool? Fel { get; set; }

		[DataMember]
		public string Felmeddelande { get; set; }

		[DataMember]
		public string FelRapportNummer { get; set; }
		
		[DataMember]
		public MarknadIntresseAktörKreditKontrollStatus[] AktörLista { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadAktorIntresseSparrItem
	{

		[DataMember]
		public string Beteckning { get; set; }


		[DataMember]
		public string ExternBeteckning { get; set; }


		[DataMember]
		public string ExternBeskrivning { get; set; }


		[DataMember]
		public string SpärrTom { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadAnnonsBevakningAnnonsTypInfo
	{
		/// <summary>
		/// The constructor gives an empty Typer list when built in code; DataContractSerializer
		/// does not call constructors, so a deserialized instance gets the list only from the
		/// message. Antal is set on its own and is not derived from Typer.Count.
		/// </summary>
		public MarknadAnnonsBevakningAnnonsTypInfo() { Typer = new List<MarknadAnnonsBevakningAnnonsTypItem>(); }
		[DataMember] public int Antal { get; set; }
		[DataMember] public List<MarknadAnnonsBevakningAnnonsTypItem> Typer { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadAnnonsBevakningAnnonsTypItem
	{
		[DataMember]
		public string Guid { get; set; }
		[DataMember]
		public string SystemName { get; set; }
		[DataMember]
		public string Beteckning { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadAnnonsBevakningInfo
	{
		/// <summary>
		/// As with the type info, Bevakningar starts empty only when constructed in code, and Antal
		/// is independent of the list's length.
		/// </summary>
		public MarknadAnnonsBevakningInfo() { Bevakningar = new List<MarknadAnnonsBevakningItem>(); }
		[DataMember] public int Antal { get; set; }
		[DataMember] public List<MarknadAnnonsBevakningItem> Bevakningar { get; set; }
	}

	public class MarknadAnnonsRitning
	{
		
		/// <summary>
		/// Raw drawing bytes; MediaType carries the format needed to interpret them.
		/// </summary>
		public byte[] Data { get; set; }
		public string MediaType { get; set; }
	}
	
	public class MarknadAnnonsBevakningItem
	{
		public long Id { get; set; }
		
		
		public string Guid { get; set; }
		
		public string AnnonsTypId { get; set; }
		
		public string AnnonsTyp { get; set; }
		
		
		/// <summary>
		/// The nullable criteria stay null when not set.
		/// </summary>
		public decimal? AntalRumMin { get; set; }
		
		
		public decimal? PrisMax { get; set; }
		
		public decimal? AreaMin { get; set; }
		
		public DateTime SkapadUtc { get; set; }
		
		public DateTime? Borttagen { get; set; }
		
		/// <summary>
		/// Each area item carries its parent's id and label, so a flat list still shows the
		/// hierarchy.
		/// </summary>
		public List<MarknadAnnonsBevakningOmrådeItem> Områden { get; set; }
	}
	
	public class MarknadAnnonsBevakningOmrådeItem
	{
		public long Id { get; set; }
		
		public string Guid { get; set; }
		
		public string Beteckning { get; set; }
		
		public string Nummer { get; set; }
		
		public string FörälderId { get; set; }
		
		public string FörälderBeteckning { get; set; }
	}

	public class MarknadAnnonsRitningInfo
	{
		public long AnnonsId { get; set; }
		public string Beskrivning { get; set; }
		public string MediaType { get; set; }
		public string RitningsId { get; set; }
		/// <summary>
		/// Prioritet is a short value on each drawing.
		/// </summary>
		public short Prioritet { get; set; }

	}
	
	public class MarknadMedsokandeInfoItem
	{
		
		public string Guid { get; set; }
		
		
		public string Förnamn { get; set; }
		
		public string Efternamn { get; set; }
		
		public string Personnummer { get; set; }
		
		public DateTime? Födelsedatum { get; set; }
		
		public string SöktViaIdentifierare { get; set; }
		
		public bool Utkast { get; set; }
		
		public string ApiStatusText { get; set; }
	}

	public class MarknadMedsokandeInfoLista
	{
		
		/// <summary>
		/// Nullable, so a count can be absent while the list is present.
		/// </summary>
		public int? Antal { get; set; }
		
		
		public List<MarknadMedsokandeInfoItem> Medsökande { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadSökandeStatusMedsökande
	{
		[DataMember] public int AntalIUtkast { get; set; }
	}


	public class SparaAnnonsBevakningArg
	{
		public string Guid { get; set; }

		public string AnnonsTyp { get; set; }


		public decimal? AntalRumMin { get; set; }


		public decimal? PrisMax { get; set; }


		/// <summary>
		/// Here the size criterion is StorlekMin and Områden is one string, while
		/// MarknadAnnonsBevakningItem uses AreaMin and a list of area items.
		/// </summary>
		public decimal? StorlekMin { get; set; }

		public string Områden { get; set; }
	}

	public class SparaAnnonsBevakningOmrådeArg
	{
		public long Id { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class SparaEgenMarknadAktörProfilArg
	{
		/// <summary>
		/// Maps string keys to MarketGenericValuePatch values from the portal API client;
		/// IgnoreMissingField defaults to false.
		/// </summary>
		[DataMember] public Dictionary<string, Miroto.Pm.PortalApi.Version2.Client.Interfaces.MarketGenericValuePatch> Generics { get; set; }
		[DataMember] public bool IgnoreMissingField { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaEgenMarknadAktörProfilArg
	{
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaEgenMarknadAktörProfilInställningarArg
	{
		[DataMember] public bool EjInloggad { get; set; }
	}

	public class MarknadAktörProfil
	{
		public Miroto.Pm.PortalApi.Version2.Client.Interfaces.MarketApplicantValue Profile { get; set; }
	}

	public class MarknadAktörProfilInställningar
	{
		public Miroto.Pm.PortalApi.Version2.Client.Interfaces.MarketApplicantField Options { get; set; }
	}

	public class MarknadFältTyp
	{
		public string DataTyp { get; set; }
		/// <summary>
		/// MaxLängd is a string, not a number.
		/// </summary>
		public string MaxLängd { get; set; }
	}
}
