/*
 * Describes an EntitetNoteringHändelseTyp as used for an ÄrendeTyp. It carries ids, the type's
 * Beteckning and SystemName, and a separate valbar id.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeTypEntitetNoteringHändelseTypInfo
	{
		#region Properties

		[DataMember()]
		public int Id { get; set; } 

		[DataMember()]
		public int EntitetTypId { get; set; } 

		[DataMember()]
		public string EntitetNoteringHändelseTypBeteckning { get; set; } 

		[DataMember()]
		public string EntitetNoteringHändelseTypSystemName { get; set; } 

		[DataMember()]
		public int EntitetNoteringHändelseTypValbarId { get; set; } 

		/// <summary>
		/// Two independent nullable timestamps: this one belongs to the händelse type, the one
		/// below to its valbar entry. Either can be null while the other holds a date.
		/// </summary>
		[DataMember()]
		public DateTime? EntitetNoteringHändelseTypBorttagen { get; set; } 

		[DataMember()]
		public DateTime? EntitetNoteringHändelseTypValbarBorttagen { get; set; }
		#endregion
	}
}
