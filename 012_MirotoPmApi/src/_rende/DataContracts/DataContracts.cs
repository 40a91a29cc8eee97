/*
 * Defines the data contracts for the Ärende part of the service API. DataContractSerializer
 * serializes each of them under one shared XML namespace. The query results and settings types
 * carry plain values and arrays. The template (ÄrendeMall) and save (SparaÄrende) types instead
 * wrap most members in Grund change types marked EmitDefaultValue = false, so a member left at its
 * default is not written at all. They also implement IExtensibleDataObject, so elements the
 * receiver does not recognise are kept and written back out. A few save types have SkapaFrån
 * factories that build them from NodStruktur info objects, and the node-path factory maps each
 * path part through SparaÄrendeRadArgAvserNodStigDel.SkapaFrån.
 */
using System;
using System.Linq;
using DC = System.Runtime.Serialization.DataContractAttribute;
using DM = System.Runtime.Serialization.DataMemberAttribute;
using ED = System.Runtime.Serialization.ExtensionDataObject;
using ID = System.Runtime.Serialization.IExtensibleDataObject;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	#region gemensamt

	/// <summary>
	/// Every member here is nullable or a reference type, so an instance with nothing set
	/// serializes with all members empty. Borttagen is a nullable DateTime, not a bool, so "not
	/// set" is null rather than false.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeFelbeskrivningTypInfo
	{
		[DM]
		public int? FelbeskrivningTypId { get; set; }
		[DM]
		public string Beteckning { get; set; }
		[DM]
		public string Kortbeteckning { get; set; }
		[DM]
		public DateTime? Borttagen { get; set; }
		[DM]
		public string Guid { get; set; }
	}

	#endregion

	#region Ärendeadministration

	#region GetÄrendeAdministration

	/// <summary>
	/// Both members are non-nullable longs, so a missing count reaches the receiver as 0 rather
	/// than as an absent value.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeAntalAktivaInfo
	{
		[DM]
		public long NodId { get; set; }
		[DM]
		public long AntalAktivaÄrenden { get; set; }
	}

	#endregion

	#region GetÄrendeinställning visa nytt ärende

	/// <summary>
	/// The two bool members are independent of each other. This type does not enforce that only one
	/// is true.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeFakturaMottagareTypInfo
	{
		[DM]
		public int ÄrendeFakturaMottagareTypId { get; set; }
		[DM]
		public string Beteckning { get; set; }
		[DM]
		public bool KundFrånÄrendeKundkoppling { get; set; }
		[DM]
		public bool KundFrånÄrendeRadAvserNod { get; set; }
	}

	#endregion

	#region GetÄrendeinställning visa ärendeklass

	/// <summary>
	/// Carries the current choice in ÄrendeKlass and the options in ÄrendeKlassLista. Each is
	/// serialized separately, so the chosen class is not stored as a position in the list.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningInfoÄrendeKlass
	{
		[DM]
		public ÄrendeinställningInfoÄrendeKlassVald ÄrendeKlass { get; set; }
		[DM]
		public ÄrendeInställningÄrendeKlassInfo[] ÄrendeKlassLista { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningInfoÄrendeKlassVald
	{
		[DM]
		public ÄrendeKlassEnkelInfo NodKlass { get; set; }
		[DM]
		public ÄrendeinställningInfoÄrendeKlassAvser Avser { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningInfoÄrendeKlassAvser
	{
		/// <summary>
		/// All three members use contracts from the NodStruktur DataContracts namespace, so their
		/// wire shape is set by those types.
		/// </summary>
		[DM]
		public Api.NodStruktur.DataContracts.NodStrukturInfo NodStruktur { get; set; }
		[DM]
		public Api.NodStruktur.DataContracts.NodKlassAnvändningTypInfo Användning { get; set; }
		[DM]
		public Api.NodStruktur.DataContracts.NodKlassÅtgärdAnvändningTypInfo ÅtgärdAnvändning { get; set; }
	}

	#endregion

	#region GetÄrendeinställning visa prioritet

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningInfoPrioritet
	{
		/// <summary>
		/// StandardPrioritetTyp is a separate copy, not a reference into PrioritetTypLista.
		/// DataContractSerializer does not keep object identity by default, so a receiver must
		/// match it against the list by its values.
		/// </summary>
		[DM]
		public ÄrendeRadPrioritetTypInfo[] PrioritetTypLista { get; set; }
		[DM]
		public ÄrendeRadPrioritetTypInfo StandardPrioritetTyp { get; set; }
	}

	#endregion

	#region GetÄrendeinställning visa deltagare

	/// <summary>
	/// Groups suggested participants under one role type, with one such object for each role.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningInfoDeltagareFörslagGrupp
	{
		[DM]
		public ÄrendeAktörRollTypInfo AktörRollTyp { get; set; }
		[DM]
		public ÄrendeinställningInfoDeltagareFörslag[] Deltagare { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeAktörRollTypInfo
	{
		[DM]
		public int ÄrendeRadAktörRollTypId { get; set; }
		[DM]
		public string Beteckning { get; set; }
		[DM]
		public string ReferensNamn { get; set; }
		[DM]
		public DateTime? Borttagen { get; set; }
		[DM]
		public bool KopplasTillÄrende { get; set; }
		[DM]
		public bool KopplasTillÄrendeRad { get; set; }
		[DM]
		public int? NodUppslagId { get; set; }
		[DM]
		public string ÅtkomstkontrollKontextGruppBeteckning { get; set; }
		[DM]
		public string ÅtkomstkontrollKontextGruppReferensNamn { get; set; }
		/// <summary>
		/// Ordning is a nullable short, so a role type with no ordering arrives as null rather than
		/// 0.
		/// </summary>
		[DM]
		public short? Ordning { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningInfoDeltagareFörslag
	{
		[DM]
		public ÄrendeAktörInfo Aktör { get; set; }
		[DM]
		public string KopplingBeteckning { get; set; }
		/// <summary>
		/// KoppladFrom and KoppladTom are both nullable, so either end of the link period may be
		/// open.
		/// </summary>
		[DM]
		public DateTime? KoppladFrom { get; set; }
		[DM]
		public DateTime? KoppladTom { get; set; }
	}

	#endregion

	#region GetÄrendeinställning visa nyckelhantering

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeinställningNyckelhanteringInfo
	{
		/// <summary>
		/// Holds the list of available key-handling types together with Egen, which is serialized
		/// as a separate object of its own type.
		/// </summary>
		[DM]
		public ÄrendeRadNyckelhanteringTypInfo[] NyckelhanteringTypLista { get; set; }
		[DM]
		public ÄrendeRadNyckelhanteringTypEgenInfo Egen { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeRadNyckelhanteringInfo
	{
		/// <summary>
		/// The id is nullable here, unlike the non-nullable NyckelhanteringTypId in
		/// ÄrendeRadNyckelhanteringTypInfo below.
		/// </summary>
		[DM]
		public int? NyckelhanteringTypId { get; set; }
		[DM]
		public string NyckelhanteringTypBeteckning { get; set; }
		[DM]
		public string Notering { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeRadNyckelhanteringTypInfo
	{
		[DM]
		public int NyckelhanteringTypId { get; set; }
		[DM]
		public string Beteckning { get; set; }
		[DM]
		public string ReferensNamn { get; set; }
		[DM]
		public bool Standard { get; set; }
		[DM]
		public DateTime? Borttagen { get; set; }
	}

	#endregion

	#endregion

	#region GetÄrendeMall

	/// <summary>
	/// EmitDefaultValue = false means a null ÄrendeFakturaMottagareTypId is left out of the message
	/// entirely, rather than sent as an explicit nil element.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeMallInfoFakturering : ID
	{
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeNullableInt ÄrendeFakturaMottagareTypId { get; set; }
		/// <summary>
		/// ExtensionData is implemented explicitly, so it is not part of the public property
		/// surface. The serializer stores unrecognised elements here and writes them back when the
		/// object is serialized again.
		/// </summary>
		ED ID.ExtensionData { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeMallInfoBeställare : ID
	{
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeString Namn { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeString Telefon { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeNullableLong AktörId { get; set; }
		ED ID.ExtensionData { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeMallInfoKontakt : ID
	{
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeString Namn { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeString Telefon { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeNullableLong AktörId { get; set; }
		ED ID.ExtensionData { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeMallInfoDeltagare : ID
	{
		/// <summary>
		/// ÄrendeAktörId is a plain int? rather than a change type, but it is still omitted from
		/// the message when it is null.
		/// </summary>
		[DM(EmitDefaultValue = false)]
		public int? ÄrendeAktörId { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeInt ÄrendeAktörRollTypId { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeLong AktörId { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeString Aktörsnamn { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeBool KopplingAktiv { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeBool KopplingAvslutad { get; set; }
		ED ID.ExtensionData { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeMallInfoKundkopplingAvtalVersion : ID
	{
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeNullableLong AvtalVersionId { get; set; }
		ED ID.ExtensionData { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeMallInfoKundkopplingKund : ID
	{
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeLong KundId { get; set; }
		ED ID.ExtensionData { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeMallInfoKundkoppling : ID
	{
		[DM(EmitDefaultValue = false)]
		public ÄrendeMallInfoKundkopplingAvtalVersion AvtalVersion { get; set; }
		[DM(EmitDefaultValue = false)]
		public ÄrendeMallInfoKundkopplingKund[] Kunder { get; set; }
		ED ID.ExtensionData { get; set; }
	}

	/// <summary>
	/// These members use plain [DM], so null references are written as nil elements instead of
	/// being left out. HandläggareAktörRollTypId is a non-nullable int, so it is always emitted and
	/// is 0 when it has not been set.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class ÄrendeMallInfo : ID
	{
		[DM]
		public ÄrendeMallInfoKundkoppling Kundkoppling { get; set; }
		[DM]
		public ÄrendeMallInfoDeltagare[] Deltagare { get; set; }
		[DM]
		public int HandläggareAktörRollTypId { get; set; }
		[DM]
		public ÄrendeMallInfoFakturering Fakturering { get; set; }
		[DM]
		public long? AktörId { get; set; }



		ED ID.ExtensionData { get; set; }
	}


	#region Arg

	/// <summary>
	/// This argument type does not implement IExtensibleDataObject, so elements it does not
	/// recognise are dropped when it is deserialized.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaÄrendeMallArg
	{
		[DM]
		public HämtaÄrendeMallArgAvser Avser { get; set; }
		[DM]
		public HämtaÄrendeMallArgKundkoppling Kundkoppling { get; set; }
		[DM]
		public Api.NodStruktur.DataContracts.NodKlassReferens ÄrendeKlass { get; set; }
		/// <summary>
		/// System.Boolean is the same type as bool. A false value is still emitted, because this
		/// member does not set EmitDefaultValue = false.
		/// </summary>
		[DM]
		public System.Boolean MallFörÄndraÄrende { get; set; }
		[DM]
		public long? AktörId { get; set; }
		/// <summary>
		/// Används som stöd för återkommande ärenden. Om denna parameter finns ska inställningarna hämtas från återkommande-objektet med denna id och nod.
		/// </summary>
		[DM]
		public long? HämtaNodUppslagFörRonderingÄrendeMallÅterkommandeId { get; set; }

		/// <summary>
		/// Datum is nullable, so a caller may leave the date unset and send null.
		/// </summary>
		[DM]
		public DateTime? Datum { get; set; }

		/// <summary>
		/// Nullable int. Leaving it null sends no id value for this filter.
		/// </summary>
		[DM]
		public int? HämtaDeltagareEndastÄrendeAktörRollTypId { get; set; }
	}

	#endregion

	#endregion

	#region GetÄrendeinställning

	/// <summary>
	/// The four HämtaAktörRollTypListaMedDeltagareFörslag filter members are all plain strings or
	/// nullable values, passed on as they are. This type does no check that FrånRadNummer is less
	/// than or equal to TillRadNummer.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaÄrendeinställningArgDeltagare
	{
		[DM]
		public bool HämtaAktörRollTypLista { get; set; }
		[DM]
		public bool HämtaAktörRollTypListaMedDeltagareFörslag { get; set; }
		[DM]
		public ÄrendeAktörRollTypReferens AktörRollTyp { get; set; }
		[DM]
		public bool InkluderaAktörkopplingÄrendeRad { get; set; }
		[DM]
		public bool InkluderaAktörkopplingÄrende { get; set; }
		[DM]
		public string HämtaAktörRollTypListaMedDeltagareFörslagFilterTyp { get; set; }
		[DM]
		public string HämtaAktörRollTypListaMedDeltagareFörslagSökText { get; set; }
		[DM]
		public int? HämtaAktörRollTypListaMedDeltagareFörslagFrånRadNummer { get; set; }
		[DM]
		public int? HämtaAktörRollTypListaMedDeltagareFörslagTillRadNummer { get; set; }
		[DM]
		public DateTime? HämtaAktörRollTypListaMedDeltagareFörslagDatum { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaÄrendeinställningArgNyckelhantering
	{
		[DM]
		public bool HämtaNyckelhanteringTypLista { get; set; }
		/// <summary>
		/// Nullable long, so a caller that does not set a start node sends null here.
		/// </summary>
		[DM]
		public long? HämtaEgenStartNodId { get; set; }
		[DM]
		public HämtaÄrendeinställningArgNyckelhanteringFilter HämtaNyckelhanteringTypListaFilter { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaÄrendeinställningArgBeskrivning
	{
		/// <summary>
		/// The filter object and the HämtaFelbeskrivningTypLista flag are separate members, and
		/// this type does not tie them together.
		/// </summary>
		[DM]
		public HämtaÄrendeinställningArgBeskrivningListaFilter HämtaFelbeskrivningTypListaFilter { get; set; }
		[DM]
		public bool HämtaFelbeskrivningTypLista { get; set; }
	}

	#endregion

	#region SparaÄrende

	#region Args

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class SparaÄrendeArgDeltagare : ID
	{
		/// <summary>
		/// ÄrendeAktörId is a plain int? and is omitted when null. The other members use change
		/// types, so each can be left out independently.
		/// </summary>
		[DM(EmitDefaultValue = false)]
		public int? ÄrendeAktörId { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeBool Borttagen { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeInt ÄrendeAktörRollTypId { get; set; }
		[DM(EmitDefaultValue = false)]
		public string ÄrendeAktörRollTypSystemName { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeLong AktörId { get; set; }
		/// <summary>
		/// Unlike its siblings, AktörNodUppslagId uses plain [DM], so a null value is still written
		/// as a nil element.
		/// </summary>
		[DM]
		public Grund.DataContracts.ChangeNullableInt AktörNodUppslagId { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeBool KopplingAktiv { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeBool KopplingAvslutad { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeString Notering { get; set; }
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeBool AutomatisktHanterad { get; set; }
		ED ID.ExtensionData { get; set; }
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class SparaÄrendeRadArgAvserNodStigNodKlass : ID
	{
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeInt NodKlassId { get; set; }
		ED ID.ExtensionData { get; set; }

		/// <summary>
		/// A null input gives a null result instead of an exception. Otherwise the id is read
		/// through NodKlassId.Value and wrapped in a new ChangeInt, so the caller must supply an
		/// info whose NodKlassId is set.
		/// </summary>
		public static SparaÄrendeRadArgAvserNodStigNodKlass SkapaFrån(Api.NodStruktur.DataContracts.NodKlassInfo nodKlassInfo)
		{
			if (nodKlassInfo == null)
			{
				return null;
			}

			return new SparaÄrendeRadArgAvserNodStigNodKlass()
			{
				NodKlassId = new Grund.DataContracts.ChangeInt() { Värde = nodKlassInfo.NodKlassId.Value },
			};
		}
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class SparaÄrendeRadArgAvserNodStigDetaljTyp : ID
	{
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeInt NodKlassDetaljTypId { get; set; }
		ED ID.ExtensionData { get; set; }

		/// <summary>
		/// A null input gives null. Otherwise NodKlassDetaljTypId is assigned directly to the
		/// ChangeInt property, with no wrapping done here.
		/// </summary>
		public static SparaÄrendeRadArgAvserNodStigDetaljTyp SkapaFrån(Api.NodStruktur.DataContracts.NodKlassDetaljTypInfo nodKlassDetaljTypInfo)
		{
			if(nodKlassDetaljTypInfo == null)
			{
				return null;
			}

			return new SparaÄrendeRadArgAvserNodStigDetaljTyp()
			{
				NodKlassDetaljTypId = nodKlassDetaljTypInfo.NodKlassDetaljTypId,
			};
		}
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class SparaÄrendeRadArgAvserNodStigNod : ID
	{
		[DM(EmitDefaultValue = false)]
		public Grund.DataContracts.ChangeNullableLong NodId { get; set; }
		ED ID.ExtensionData { get; set; }

		/// <summary>
		/// Unlike the two factories above, this one has no null guard, so a null nodInfo causes a
		/// NullReferenceException. The double cast first makes the id a long?, then converts it
		/// through the conversion operator that ChangeNullableLong defines.
		/// </summary>
		internal static SparaÄrendeRadArgAvserNodStigNod SkapaFrån(Api.NodStruktur.DataContracts.NodInfo nodInfo)
		{
			return new SparaÄrendeRadArgAvserNodStigNod()
			{
				NodId = (Grund.DataContracts.ChangeNullableLong)(long?)nodInfo.NodId,
			};
		}
	}

	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class SparaÄrendeRadArgAvserNod : ID
	{
		[DM(EmitDefaultValue = false)]
		public SparaÄrendeRadArgAvserNodStigDel[] Nodstig { get; set; }
		[DM(EmitDefaultValue = false)]
		public bool RensaNodstig { get; set; }
		ED ID.ExtensionData { get; set; }

		/// <summary>
		/// Keeps only path entries with Ordning &gt;= 0, in their original order, and converts each
		/// with SparaÄrendeRadArgAvserNodStigDel.SkapaFrån. For example, entries with Ordning -1, 0
		/// and 2 give a two-element array built from the 0 and 2 entries. If every Ordning is
		/// negative the result is an empty array, not null. A null avserInfo or a null Nodstig
		/// makes the call throw. RensaNodstig is set to false, which is its default, so it is not
		/// emitted.
		/// </summary>
		public static SparaÄrendeRadArgAvserNod SkapaFrån(ÄrendeRadAvserInfo avserInfo)
		{
			return new SparaÄrendeRadArgAvserNod()
			{
				Nodstig = avserInfo.Nodstig.Where(i => i.Ordning >= 0).Select(i => SparaÄrendeRadArgAvserNodStigDel.SkapaFrån(i)).ToArray(),
				RensaNodstig = false,
			};
		}
	}

	#endregion

	#endregion

	#region HämtaÄrendeinställning

	/// <summary>
	/// Pairs a flag for fetching the priority type list with a separate filter object. Both members
	/// are plain [DM], so a null filter is sent as a nil element.
	/// </summary>
	[DC(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaÄrendeinställningArgPrioritetTyper
	{
		[DM]
		public bool HämtaPrioritetTypLista { get; set; }
		[DM]
		public HämtaÄrendeinställningArgPrioritetTyperListerFilter HämtaPrioritetTypListaFiler { get; set; }
	}

	#endregion
}
