/*
 * Describes one recorded change: its id, its source and source system, notes and display texts,
 * and when it was created and by whom.
 */
namespace Miroto.Pm.Api.Ändring.DataContracts
{
	using System;
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ÄndringInfo
	{
		[DataMember] public long Id { get; set; }

		[DataMember] public int ÄndringKällaId { get; set; }

		[DataMember] public string ÄndringKällaSystemId { get; set; }

		[DataMember] public string ÄndringKällaSystemName { get; set; }

		[DataMember] public string Internnotering { get; set; }

		[DataMember] public string Visningsnamn { get; set; }

		/// <summary>
		/// Skapad is a non-nullable DateTime, so if it is missing from the message it reads back as
		/// DateTime.MinValue.
		/// </summary>
		[DataMember] public DateTime Skapad { get; set; }

		[DataMember] public string SkapadAvNamn { get; set; }

		[DataMember] public string VisningsText { get; set; }
	}
}
