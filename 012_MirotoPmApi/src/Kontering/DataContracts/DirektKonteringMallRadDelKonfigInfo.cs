namespace Miroto.Pm.Api.Kontering.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class DirektKonteringMallRadDelKonfigInfo
	{
		/// <summary>
		/// Unik identitet för raden del i databasen.
		/// </summary>
		[DataMember] public long KonteringRadDelId { get; set; }

		/// <summary>
		/// Unik identitet för raden i databasen.
		/// </summary>
		[DataMember] public long KonteringRadId { get; set; }

		/// <summary>
		/// Left out of the XML when null, unlike the other members, which are always written.
		/// </summary>
		[DataMember(EmitDefaultValue = false)] public KonteringSträngTypDelKonfigInfo SträngTypDel { get; set; }
		[DataMember] public string Värde { get; set; }
		/// <summary>
		/// Nullable, so a part can carry a plain value without a field type.
		/// </summary>
		[DataMember] public short? KonteringFältTypId { get; set; }
	}
}
