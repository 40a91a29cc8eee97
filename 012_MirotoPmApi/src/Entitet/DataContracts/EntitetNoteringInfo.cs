using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
	/// <summary>
	/// One note on an object. Id and EntitetId are nullable, so a note can exist before it has been
	/// saved. Skapad is non-nullable and serializes as DateTime.MinValue when unset.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class EntitetNoteringInfo
	{
       /// <summary>
		/// Notering Id
		/// </summary>
		[DataMember]
		public long? Id { get; set; }

		/// <summary>
		/// Förvaltningsobjekt Id
		/// </summary>
		[DataMember]
		public long? EntitetId { get; set; }

		/// <summary>
		/// Förvaltningsobjekt entitet typ id
		/// </summary>
		[DataMember]
		public short EntitetTypId { get; set; }
		
		/// <summary>
		/// Skapad
		/// </summary>
		[DataMember]
		public DateTime Skapad { get; set; }

		/// <summary>
		/// Giltig till
		/// </summary>
		[DataMember]
		public DateTime? GiltigTill { get; set; }

		/// <summary>
		/// Text
		/// </summary>
		[DataMember]
		public string Text { get; set; }

		/// <summary>
		/// Notering typ id
		/// </summary>
		[DataMember]
		public int EntitetnoteringTypId { get; set; }

		/// <summary>
		/// Notering typ beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// Notering typ systemnamn
		/// </summary>
		[DataMember]
		public string EntitetnoteringTypSystemName { get; set; }

		/// <summary>
		/// Inloggad aktör id
		/// </summary>
		[DataMember]
		public int? LoginId { get; set; }

		/// <summary>
		/// Inloggad aktör namn
		/// </summary>
		[DataMember]
		public string Namn { get; set; }

		/// <summary>
		/// Inloggad aktör visningsNamn
		/// </summary>
		[DataMember]
		public string Visningsnamn { get; set; }

		/// <summary>
		/// Notering har fil
		/// </summary>
		[DataMember]
		public bool? HarFil { get; set; }

		/// <summary>
		/// Inloggad aktörs id
		/// </summary>
		[DataMember]
		public int? SkapadLoginId { get; set; }

		/// <summary>
		/// Inloggad aktörs log id
		/// </summary>
		[DataMember]
		public long? SkapadLoginLogId { get; set; }

		/// <summary>
		/// Extern Id
		/// </summary>
		[DataMember]
		public int? ExternId { get; set; }

		/// <summary>
		/// Borttagen
		/// </summary>
		[DataMember]
		public DateTime? Borttagen { get; set; }

		/// <summary>
		/// Får Ändras
		/// </summary>
		[DataMember]
		public bool FårÄndras { get; set; }

		/// <summary>
		/// Sparad
		/// </summary>
		[DataMember]
		public bool Sparad { get; set; }
		
		/// <summary>
		/// Unlike the other members, this one has no summary. Its wire name is the property name,
		/// so renaming it changes the contract.
		/// </summary>
		[DataMember]
		public bool ÄrFlaggad { get; set; }
	}
}
