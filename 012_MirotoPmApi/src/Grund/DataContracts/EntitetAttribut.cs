/*
 * Declares the wire-level data contracts for entity files and their types, languages, usages and
 * links, plus a note-notification record and a text-template save argument, all under one shared
 * XML namespace. EntitetFilInfo is the aggregate. It holds arrays of links, type links and
 * language versions plus one type-usage record, and these nest EntitetFiITypInfo, SpråkInfo and
 * FilTyp objects, so one serialized file carries its whole tree. The two structs at the top carry
 * no DataContract attribute. They pair a value, or nothing, with nullable editable and mandatory
 * flags.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Wraps one attribute value with per-field flags. Because the flags are bool?, a null flag
	/// leaves editability or obligation unstated, which is distinct from an explicit false.
	/// </summary>
	public struct EntitetAttribut<TValue> {
		public TValue Värde { get; set; }
		public bool? Redigerbar { get; set; }
		public bool? Obligatorisk { get; set; }
	}
	/// <summary>
	/// Carries the same two flags as EntitetAttribut but no value, so an attribute's rules can be
	/// described apart from its content.
	/// </summary>
	public struct EntitetAttributMeta {
		public bool? Redigerbar { get; set; }
		public bool? Obligatorisk { get; set; }
	}
	/// <summary>
	/// Argument for saving a text template. A null Id leaves the template unidentified, while
	/// AktörId is a non-nullable long and is always serialized, as 0 if never set.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaEntitetTextMallArg {
		[DataMember]
		public int? Id { get; set; }
		[DataMember]
		public string Text { get; set; }
		[DataMember]
		public long AktörId { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
	}
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetFilAnvändningTypInfo {
		[DataMember]
		public long Id { get; set; }
		[DataMember]
		public string EntitetFilbeteckning { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		/// <summary>
		/// Fom and Tom are non-nullable and EmitDefaultValue is left at its default, so an unset
		/// bound is serialized as DateTime.MinValue rather than omitted.
		/// </summary>
		[DataMember]
		public DateTime Fom { get; set; }
		[DataMember]
		public DateTime Tom { get; set; }
		[DataMember]
		public string Internnotering { get; set; }
		[DataMember]
		public long SkapadAvÄndringId { get; set; }
		[DataMember]
		public bool Temporär { get; set; }
		[DataMember]
		public DateTime Skapad { get; set; }
		[DataMember]
		public long KoppladTillEntitetId { get; set; }
		[DataMember]
		public long? KoppladTillNodId { get; set; }
		[DataMember]
		public bool Ändra { get; set; }
		[DataMember]
		public bool Visa { get; set; }
		[DataMember]
		public string EntitetFilTypBeteckning { get; set; }
		[DataMember]
		public string EntitetFilTypSystemName { get; set; }
		[DataMember]
		public short? SpråkId { get; set; }
		[DataMember]
		public string SprakBeteckning { get; set; }
		[DataMember]
		public string SprakKortBeteckning { get; set; }
		[DataMember]
		public int? SkapadAvLoginId { get; set; }
		[DataMember]
		public string Visningsnamn { get; set; }
		/// <summary>
		/// Language versions and file types travel inline as arrays of full objects. A null array
		/// is still written as a nil element, not left out.
		/// </summary>
		[DataMember]
		public EntitetFilSpråkInfo[] Språk { get; set; }
		[DataMember]
		public EntitetFiITypInfo[] EntitetfilTyper { get; set; }
	}
	/// <summary>
	/// Links one file, by EntitetFilId, to a file type, with its own Borttagen date separate from
	/// the file's.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetFilEntitetFilTypInfo {
		[DataMember]
		public long Id { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public long EntitetFilId { get; set; }
		[DataMember]
		public EntitetFiITypInfo EntitetfilTyp { get; set; }
	}
	/// <summary>
	/// One language version of a file, pairing a SpråkInfo and a FilTyp with either a stored file
	/// id, an address or a text.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetFilSpråkInfo {
		[DataMember]
		public long Id { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public bool Temporär { get; set; }
		[DataMember]
		public long EntitetFilId { get; set; }
		[DataMember]
		public string AnnanBeteckning { get; set; }
		[DataMember]
		public long? FilesFileId { get; set; }
		[DataMember]
		public string Adress { get; set; }
		[DataMember]
		public string Text { get; set; }
		[DataMember]
		public SpråkInfo Språk { get; set; }
		[DataMember]
		public FilTyp Filtyp { get; set; }
	}
	/// <summary>
	/// Usage type with a short Id. NodUppslagId is nullable, so a usage type need not point at a
	/// node lookup.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetFiIAnvändningTypInfo {
		[DataMember]
		public short Id { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public bool Temporär { get; set; }
		[DataMember]
		public string SystemName { get; set; }
		[DataMember]
		public string Beteckning { get; set; }
		[DataMember]
		public string Hjälptext { get; set; }
		[DataMember]
		public int? NodUppslagId { get; set; }
	}
	/// <summary>
	/// Joins one file type to one usage type and carries Visa and Ändra flags for that pairing.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetFiITypAnvändningInfo {
		[DataMember]
		public short Id { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public EntitetFiITypInfo EntitetFilTyp { get; set; }
		[DataMember]
		public EntitetFiIAnvändningTypInfo EntitetFilAnvändningTyp { get; set; }
		[DataMember]
		public bool Visa { get; set; }
		[DataMember]
		public bool Ändra { get; set; }
	}
	/// <summary>
	/// Links a file to an entity type. KoppladTillNodId is nullable, so the link can be made
	/// without naming a node.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetFilKopplingInfo {
		[DataMember]
		public long Id { get; set; }
		[DataMember]
		public long EntitetFilId { get; set; }
		[DataMember]
		public short KoppladTillEntitetTypId { get; set; }
		[DataMember]
		public long? KoppladTillNodId { get; set; }
	}
	/// <summary>
	/// File type ids are short, while file and entity ids elsewhere are long. Referencing classes
	/// embed this whole object, not just its Id.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetFiITypInfo {
		[DataMember]
		public short Id { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public string Temporär { get; set; }
		[DataMember]
		public string SystemName { get; set; }
		[DataMember]
		public string Beteckning { get; set; }
		[DataMember]
		public string AdminBeteckning { get; set; }
		[DataMember]
		public bool Gallras { get; set; }
		[DataMember]
		public bool ÅtkomstkontrollPublik { get; set; }
		[DataMember]
		public string FilesDependencyType { get; set; }
		[DataMember]
		public bool System { get; set; }
		[DataMember]
		public bool SynkroniseradTillFiles { get; set; }
	}
	/// <summary>
	/// Names an actor to notify about a note on a main entity, with two optional sub-entity ids
	/// below it.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetNoteringNotifieringAktörInfo {
		[DataMember]
		public long HuvudEntitetId { get; set; }
		[DataMember]
		public long? UnderEntitetId { get; set; }
		[DataMember]
		public long? UnderEntitet1Id { get; set; }
		[DataMember]
		public long AktörId { get; set; }
	}
	/// <summary>
	/// Only SpråkId is nullable here, so a language can be sent by name alone.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SpråkInfo {
		[DataMember]
		public short? SpråkId { get; set; }
		[DataMember]
		public string Beteckning { get; set; }
		[DataMember]
		public string Kortbeteckning { get; set; }
	}
	/// <summary>
	/// Aggregate for one entity file. Utkast and Temporär are separate flags, and the SkapadAv
	/// fields carry the creating login's id, name and display name alongside the file.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetFilInfo {
		[DataMember]
		public long EntitetFilId { get; set; }
		[DataMember]
		public string EntitetFilTypBeteckning { get; set; }
		[DataMember]
		public string Beteckning { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public bool Utkast { get; set; }
		[DataMember]
		public DateTime Fom { get; set; }
		[DataMember]
		public DateTime Tom { get; set; }
		[DataMember]
		public long? ResultatNodId { get; set; }
		[DataMember]
		public string Internnotering { get; set; }
		[DataMember]
		public long SkapadAvÄndringId { get; set; }
		[DataMember]
		public bool Temporär { get; set; }
		[DataMember]
		public DateTime Skapad { get; set; }
		[DataMember]
		public string EntitetTypSystemName { get; set; }
		/// <summary>
		/// Holds the file's links to entity types and nodes, while EntitetFilTypKopplingar holds
		/// its type links, each with its own Borttagen date.
		/// </summary>
		[DataMember]
		public EntitetFilKopplingInfo[] Koppling { get; set; }
		[DataMember]
		public EntitetFilEntitetFilTypInfo[] EntitetFilTypKopplingar { get; set; }
		[DataMember]
		public EntitetFiITypAnvändningInfo EntitetFiITypAnvändning { get; set; }
		[DataMember]
		public int? SkapadAvLoginId { get; set; }
		[DataMember]
		public string SkapadAvLoginNamn { get; set; }
		[DataMember]
		public string SkapadAvLoginVisningsnamn { get; set; }
		[DataMember]
		public EntitetFilSpråkInfo[] Språk { get; set; }
	}
}
