namespace Miroto.Pm.Api.Inläsning.DataContracts
{
	using System.Runtime.Serialization;

	/// <summary>
	/// This contract uses a different XML namespace from the other contracts here, so clients must
	/// match it exactly. Changing it breaks existing callers.
	/// </summary>
	[DataContract(Namespace = "http://schemas.supplier.example/x1/modus/ws/1")]
	public class InlästSida
	{
		/// <summary>
		/// Bildens formatändelse, t.ex. .tif, .jpg etc
		/// </summary>
		[DataMember] public string FormatExtension { get; set; }

		/// <summary>
		/// Rå bilddata.
		/// </summary>
		[DataMember] public byte[] BildData { get; set; }

		/// <summary>
		/// Bilddata för den nedersta sektionen (identifieringssektionen).
		/// </summary>
		[DataMember] public byte[] IdentifieringBildData { get; set; }

		/// <summary>
		/// Holds the identification section image with markings drawn on it, kept apart from the
		/// unmarked image.
		/// </summary>
		[DataMember] public byte[] IdentifieringBildDataMedMarkeringar { get; set; }

		/// <summary>
		/// Inläst identifieringsnyckel vid läggut av sida.
		/// </summary>
		[DataMember] public string Identifieringsnyckel { get; set; }

		/// <summary>
		/// <c>true</c> om <see cref="Identifieringsnyckel"/> har en checksumma som stämmer överens med innehållsdelarna.
		/// Om identifieringsnycklen saknas tolkas det som korrekt checksumma.
		/// </summary>
		[DataMember] public bool IdentifieringsnyckelKorrektChecksumma { get; set; }

		/// <summary>
		/// <see cref="Identifieringsnyckel"/> utan sida, LP och checksumma.
		/// </summary>
		[DataMember] public string IdentifieringsnyckelUtanSidaOchChecksumma { get; set; }

		/// <summary>
		/// Upprättningssidans löpnummer.
		/// </summary>
		[DataMember] public short Sida { get; set; }
	}
}
