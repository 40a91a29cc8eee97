/*
 * Result and argument shapes for the listing status service: areas as a tree, included codes,
 * watch settings, consent lists, listing types, and the commands and interest registrations
 * available on a listing. The command classes hold the only logic: each finds the first failing
 * checkpoint in its checklist. The two command types treat a missing checklist differently, one by
 * throwing and one by returning null. Registrations carry a free-form Data dictionary whose values
 * may include ViewElement instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Marknad.DataContracts;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.Api.Marknad.ServiceContracts
{

	public class MarknadAnnonsIngårkoderInfo
	{

		public int Antal { get; set; }


		public List<MarknadAnnonsIngårkodInfo> Ingårkoder { get; set; }
	}

	public class MarknadAnnonsIngårkodInfo
	{

		public int Id { get; set; }


		public string SystemName { get; set; }


		public string Beteckning { get; set; }
	}

	public class MarknadAnnonsOmrådeInfo
	{

		public long Id { get; set; }


		public string Guid { get; set; }


		public string Beteckning { get; set; }


		public string Nummer { get; set; }


		/// <summary>
		/// Areas nest through Barn, which holds the same type, so a region can contain sub-areas to
		/// any depth.
		/// </summary>
		public List<MarknadAnnonsOmrådeInfo> Barn { get; set; }
	}

	public class MarknadAnnonsOmrådenInfo
	{

		public int Antal { get; set; }


		public List<MarknadAnnonsOmrådeInfo> Områden { get; set; }


	}

	public class MarknadAnnonsTypBevakningInställningInfo
	{

		/// <summary>
		/// Each flag says whether that watch criterion applies to a listing type, matching the
		/// optional fields of a watch.
		/// </summary>
		public bool AntalRumMin { get; set; }


		public bool StorlekMin { get; set; }


		public bool PrisMax { get; set; }


		public bool Områden { get; set; }


		public bool Ingår { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadAnnonsSamtyckeLista
	{
		/// <summary>
		/// Samtycken is empty only when built in code; the serializer skips this constructor.
		/// </summary>
		public MarknadAnnonsSamtyckeLista() { Samtycken = new List<MarknadAnnonsSamtyckeInfo>(); }
		[DataMember]
		public List<MarknadAnnonsSamtyckeInfo> Samtycken { get; set; }

	}

	public class MarknadAnnonsSamtyckeInfo
	{

		public int Id { get; set; }


		public int SamtyckeTypId { get; set; }


		public string Beteckning { get; set; }


		/// <summary>
		/// Nullable ids: a consent may have no published version, and no accepted consent.
		/// </summary>
		public int? PubliceradSamtyckeTypVersionId { get; set; }


		public string KortText { get; set; }


		public string Text { get; set; }


		public int? AccepteradSamtyckesId { get; set; }
	}

	public class HämtaAnnonsTypInfo
	{
		public string SystemName { get; set; }


		public string Beteckning { get; set; }


		public short? AntalRumMax { get; set; }


		public int? StorlekMax { get; set; }


		public int? PrisMax { get; set; }


		public int? AntalAnnonser { get; set; }


		public List<string> Områden { get; set; }


		public List<string> Ingår { get; set; }


	}

	public class MarknadAnnonsStatusKommando
	{

		public string Typ { get; set; }

		public string Beteckning { get; set; }


		public List<MarknadAnnonsStatusKommandoKontrollPunkt> Checklista { get; set; }


		/// <summary>
		/// Throws InvalidOperationException when Checklista is null. Otherwise it returns the first
		/// point with OK false, or null when every point passes or the list is empty. For example,
		/// [OK, fail A, fail B] returns A.
		/// </summary>
		public MarknadAnnonsStatusKommandoKontrollPunkt ChecklistaFörstaFelet()
		{
			if (Checklista == null)
				throw new InvalidOperationException("Checklista == null");
			return Checklista.FirstOrDefault(i => i.OK == false);
		}


		/// <summary>
		/// Same scan, but it skips failures that allow an exception. For example, [fail with
		/// KanFrångåRegel true, fail with KanFrångåRegel false] returns the second point, and null
		/// means every failure can be bypassed.
		/// </summary>
		public MarknadAnnonsStatusKommandoKontrollPunkt ChecklistaFörstaFeletSomEjKanKringås()
		{
			if (Checklista == null)
				throw new InvalidOperationException("Checklista == null");
			return Checklista.FirstOrDefault(i => i.OK == false && i.KanFrångåRegel == false);
		}
	}

	/// <summary>
	/// No namespace is given here, so the serializer's default applies. KnownType lets ViewElement
	/// instances appear as values in Data, whose declared type is object.
	/// </summary>
	[DataContract]
	[KnownType(typeof(ViewElement))]
	public class MarknadAnnonsStatusIntresseAnmälan
	{

		[DataMember]
		public long MarknadIntresseId { get; set; }


		[DataMember]
		public string MarknadIntresseGuid { get; set; }


		[DataMember]
		public string Etag { get; set; }


		[DataMember]
		public long? MarknadIntresseProcessId { get; set; }


		[DataMember]
		public DateTime? MarknadIntresseBorttagen { get; set; }


		[DataMember]
		public DateTime? MarknadIntresseAvslutad { get; set; }


		[DataMember]
		public string MarknadIntresseProcessDefinitionStegExternBeteckning { get; set; }


		[DataMember]
		public bool VäntarPåAnvändaren { get; set; }


		[DataMember]
		public string ExternPresentationTyp { get; set; }


		/// <summary>
		/// Values are typed object, so only types the serializer knows, such as ViewElement, can be
		/// carried.
		/// </summary>
		[DataMember]
		public Dictionary<string, object> Data { get; set; }


		[DataMember]
		public List<MarknadAnnonsStatusIntresseAnmälanKommando> Kommandon { get; set; }
	}

	public class MarknadAnnonsStatusIntresseAnmälanKommando
	{

		public string Typ { get; set; }


		public string Beteckning { get; set; }


		public string Kortbeteckning { get; set; }


		public List<MarknadAnnonsStatusIntresseAnmälanKommandoKontrollPunkt> Checklista { get; set; }


		public MarknadAnnonsStatusIntresseAnmälanKommandoKontrollPunkt ChecklistaFörstaFelet()
		{
			// Uses ?. so a null Checklista gives null rather than an exception, unlike
			// MarknadAnnonsStatusKommando. It otherwise returns the first point with Godkänd
			// false.
			return Checklista?.FirstOrDefault(i => !i.Godkänd);
		}
	}

	public class MarknadAnnonsStatusIntresseAnmälanKommandoKontrollPunkt
	{

		public bool Godkänd { get; set; }


		public string Typ { get; set; }


		public string Meddelande { get; set; }
	}

	public class MarknadAnnonsStatusKommandoKontrollPunkt
	{

		public bool OK { get; set; }


		public string Typ { get; set; }


		public string Meddelande { get; set; }


		public bool KanFrångåRegel { get; set; }
	}

	public class MarknadAnnonsEgenStatusEnkelInfo
	{
		public bool Intresseanmäld { get; set; }

		public bool IntresseanmäldBorttagen { get; set; }
	}

	public class HämtaAnnonsStatusInfo
	{

		public long MarknadAnnonsId { get; set; }

		public string MarknadAnnonsGuid { get; set; }

		public int? ProcessDefinitionId { get; set; }


		public bool AktivAnsökan { get; set; }


		public bool TillåtUppdateraKontaktinformation { get; set; }


		public List<MarknadAnnonsStatusKommando> Kommandon { get; set; }

		public List<MarknadAnnonsStatusIntresseAnmälan> Intresseanmälningar { get; set; }


	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaAnnonsEgenStatusArg
	{

		[DataMember]
		public string MarknadAnnonsId { get; set; }

		[DataMember]
		public bool IntresseVisaBorttagna { get; set; }

		/// <summary>
		/// Both flags default to false when not sent.
		/// </summary>
		[DataMember]
		public bool KontrolleraKöTillgänglighet { get; set; }
	}
}
