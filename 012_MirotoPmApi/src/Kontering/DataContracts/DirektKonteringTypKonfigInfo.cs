/*
 * Describes the configuration of a direct posting type: its debit and credit template rows,
 * whether each side is allowed, and the string-type parts. Every member uses EmitDefaultValue
 * false, so zero, false and null values are left out of the message.
 */
namespace Miroto.Pm.Api.Kontering.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class DirektKonteringTypKonfigInfo
	{
		[DataMember(EmitDefaultValue = false)] public long KonteringId { get; set; }

		[DataMember(EmitDefaultValue = false)] public DirektKonteringMallRadKonfigInfo[] DebetRader { get; set; }

		[DataMember(EmitDefaultValue = false)] public DirektKonteringMallRadKonfigInfo[] KreditRader { get; set; }

		/// <summary>
		/// Because false is omitted on the wire, a receiver sees a missing KanHaDebet or
		/// KanHaKredit as false.
		/// </summary>
		[DataMember(EmitDefaultValue = false)] public bool KanHaDebet { get; set; }

		[DataMember(EmitDefaultValue = false)] public bool KanHaKredit { get; set; }

		[DataMember(EmitDefaultValue = false)] public KonteringSträngTypDelKonfigInfo[] SträngTypDelar { get; set; }
	}
}
