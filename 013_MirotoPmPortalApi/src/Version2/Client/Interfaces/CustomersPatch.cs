using ServiceStack;
using System;
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// Each Patch member changes only when it is sent.
	/// </summary>
	public class CustomerItemPatchIdentity
	{
		public Patch<string> name { get; set; }

		public Patch<string> lastName { get; set; }

		/// <summary>
		/// The inner Nullable lets a patch clear the year.
		/// </summary>
		public Patch<Nullable<int>> year { get; set; }

		/// <summary>
		///Tvingad föskottstid i år (-1 betyder obegränsad)
		/// </summary>
		public Patch<int> tvingayear { get; set; }

		public Patch<string> middleName { get; set; }

		public Patch<string> officialNumberIssuer { get; set; }

		public Patch<string> officialNumber { get; set; }

		/// <summary>
		/// The inner Nullable lets a patch clear the date of birth.
		/// </summary>
		public Patch<Nullable<DateTime>> dateOfBirth { get; set; }
	}
	public class CustomersItemPatchCommunication
	{
		///Sätts metoden med typen 'phone', 'email', 'website' så måste det finnas en av de typerna för komunikation 
		public List<CustomersItemPatchCommunicationMethod> methods { get; set; }

		///Sätts en adress med typen 'homeAddress', 'visitorAddress', 'postalAddress', 'invoiceAddress', 'billingAddress'
		public List<CustomersItemPatchCommunicationAddress> addresses { get; set; }
	}

	public class CustomersItemPatchCommunicationMethod
	{
		///Unikt id på kommunikationsmetoden ( kan komma i annan ordning vid uppdatering dvs inte samma ordning)
		public string id { get; set; }

		/// <summary>
		/// Typ av typermetod
		/// Finns
		/// phone, email eller website
		/// </summary>
		/// <remarks>
		///Om %, % sättas i slutet av typen, så nollställs övriga kommunikationsmetoder av samma typ. OBSERVERA detta nollställer alla som finns av den typen  
		/// </remarks>
		public Patch<string> type { get; set; }

		/// <summary>
		/// Värdet i kontaktmetoden 
		/// för phone är det ett telefonnummer ex 031-123456
		/// för email är det en epostadress
		/// för website är det en url ex. https://minsida.nu
		/// </summary>
		public Patch<string> value { get; set; }
		/// <summary>
		/// Patch&lt;bool&gt; so that false can be told apart from leaving the value unchanged.
		/// </summary>
		public Patch<bool> validated { get; set; }
	}
	public class CustomersItemPatchCommunicationAddress
	{
		///Unikt id på adress
		public string id { get; set; }

		/// <summary>
		/// Dessa är typer som finns
		/// 'homeAddress', 'visitorAddress', 'postalAddress', 'invoiceAddress', 'billingAddress'
		/// </summary>
		/// <remarks>
		///Om %, % sättas i slutet av typen, så nollställs övriga adresser av samma typ. OBSERVERA detta nollställer alla som finns av den typen  
		/// </remarks>
		public Patch<string> type { get; set; }
		/// <summary>
		/// The inner Nullable lets a patch clear validTo.
		/// </summary>
		public Patch<Nullable<DateTime>> validTo { get; set; }
		public Patch<string> careOf { get; set; }
		public Patch<string> address { get; set; }
		public Patch<string> postCode { get; set; }
		public Patch<string> city { get; set; }
		public Patch<string> country { get; set; }
	}

	public class CustomersItemPatchLocalization
	{
		///Vilket språk systemet vill ha respons på ( svenska engelska ) svenska är grunden
		public Patch<string> language { get; set; }
	}
}
