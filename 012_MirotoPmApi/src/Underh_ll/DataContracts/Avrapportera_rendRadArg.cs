/*
 * Arguments for reporting case rows: the node ids to close and a date.
 */
namespace Miroto.Pm.Api.Underhåll.DataContracts
{
	using System;
	using System.Runtime.Serialization;

	
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class AvrapporteraÄrendRadArg
	{
		[DataMember] public long[] NoderAttAvsluta { get; set; }

		/// <summary>
		/// This is a non-nullable DateTime, so if it is missing from the message it reads back as
		/// DateTime.MinValue.
		/// </summary>
		[DataMember] public DateTime Datum { get; set; }
	}
}
