/*
 * Data contracts for importing a market actor. The main argument groups identity, communication
 * methods, login details and interest-party details. Separate request shapes handle queue
 * membership and last-activity updates, and two result types return a reference string, error
 * texts and, for the actor import, the new actor and login ids. The only behaviour is the text
 * built by the queue argument's ToString; everything else is carried through
 * DataContractSerializer under one shared XML namespace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Import.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadAktörImportArg
	{
		/// <summary>
		/// Defaults to false when the element is absent from the message.
		/// </summary>
		[DataMember] public bool TvingaNyttKonto { get; set; }
		/// <summary>
		/// Each nested part is a reference type and stays null when the sender leaves it out, so
		/// readers must check it before use.
		/// </summary>
		[DataMember] public MarknadAktörImportArgIdentitet Identitet { get; set; }
		[DataMember] public MarknadAktörImportArgKommunikation Kommunikation { get; set; }
		[DataMember] public MarknadAktörImportArgInloggning Inloggning { get; set; }
		[DataMember] public MarknadAktörImportArgIntressent Intressent { get; set; }
		
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadAktörImportArgSenastAktiv
	{
		/// <summary>
		/// Non-nullable, so a message without this element yields 0 rather than null.
		/// </summary>
		[DataMember] public long AktörId { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public  class MarknadAktörImportArgKö
	{
		[DataMember] public long AktörId { get; set; }
		[DataMember] public MarknadAktörImportArgIntressent Intressent { get; set; }
		[DataMember] public string MarknadKöTypSystemName { get; set; }
		/// <summary>
		/// Ködatum is nullable, so it can stay unset while Lämna still carries a plain true or
		/// false.
		/// </summary>
		[DataMember] public DateTime? Ködatum { get; set; }
		[DataMember] public bool Lämna { get; set; }
		[DataMember] public string Referens { get; set; }


		public override string ToString()
		{
			// For example, Referens "R1", AktörId 42 and queue type "K" give "Referens: R1
			// AktörId: 42 Kötyp: K"; a null string prints as empty text.
			return $"Referens: {Referens} AktörId: {AktörId} Kötyp: {MarknadKöTypSystemName}";
		}
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class MarknadAktörImportKöResultat
	{
		/// <summary>
		/// Errors come back as the strings FelrapportNummer and Felmeddelande next to the
		/// reference.
		/// </summary>
		[DataMember] public string Referens { get; set; }
		[DataMember] public string FelrapportNummer { get; set; }
		[DataMember] public string Felmeddelande { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public  class MarknadAktörImportResultat
	{
		/// <summary>
		/// AktörId and LoginId are nullable, so a result without them is distinct from one holding
		/// 0.
		/// </summary>
		[DataMember] public long? AktörId { get; set; }
		[DataMember] public string Referens { get; set; }
		[DataMember] public string FelrapportNummer { get; set; }
		[DataMember] public string Felmeddelande { get; set; }
		[DataMember] public long? LoginId { get; set; }
		[DataMember] public string LoginName { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public  class MarknadAktörImportArgIdentitet
	{
        [DataMember] public string AktörExternTypApiNamn { get; set; }
        [DataMember] public string Namn { get; set; }
		[DataMember] public string Efternamn { get; set; }
		[DataMember] public string OfficielltNummerUtfärdare { get; set; }
		[DataMember] public string OfficielltNummer { get; set; }
		/// <summary>
		/// Nullable, so an identity can be sent without a birth date.
		/// </summary>
		[DataMember] public DateTime? Födelsedatum { get; set; }
		
		
	}

	/// <summary>
	/// Login details as four optional strings: user name, previous password, password and password
	/// hash.
	/// </summary>
	public class MarknadAktörImportArgInloggning
	{
		[DataMember] public string Användarnamn { get; set; }
		[DataMember] public string FöregåendeLösenord { get; set; }
		[DataMember] public string Lösenord { get; set; }
		[DataMember] public string LösenordHash { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public  class MarknadAktörImportArgIntressent
	{
		[DataMember] public DateTime? RegisteringsDatum { get; set; }
		/// <summary>
		/// Unlike the nullable RegisteringsDatum, SenastAktiv always has a value and is
		/// DateTime.MinValue when not sent.
		/// </summary>
		[DataMember] public DateTime SenastAktiv { get; set; }
		[DataMember] public string MarknadAktörKällaTypSystemName { get; set; }
		[DataMember] public string MarknadAktörKällaReferens { get; set; }
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public  class MarknadAktörImportArgKommunikation {
		/// <summary>
		/// Each method is an ApiNamn and Värde string pair; the list is null when omitted.
		/// </summary>
		[DataMember] public List<MarknadAktörImportArgKommunikationMetod> Metoder {get; set;} 

			 
		
	}

	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public  class MarknadAktörImportArgKommunikationMetod {
		[DataMember] public string ApiNamn {get; set;} 
		[DataMember] public string Värde {get; set;} 
		
	}
}
