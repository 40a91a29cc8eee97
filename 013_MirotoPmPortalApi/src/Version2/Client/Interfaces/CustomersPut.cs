using ServiceStack;
using System;
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// Only middleName is a Patch here, so it can be left out while the rest is replaced.
	/// </summary>
	public class CustomerItemPutIdentity
	{
		public string name { get; set; }

		public string lastName { get; set; }

		public Patch<string> middleName { get; set; }

		public string officialNumberIssuer { get; set; }

		public string officialNumber { get; set; }

		/// <summary>
		/// Null clears the date of birth.
		/// </summary>
		public Nullable<DateTime> dateOfBirth { get; set; }
	}

	public class CustomersItemPutCommunication
	{
		///Sätts metoden med typen 'phone', 'email', 'website' så måste det finnas en av de typerna för komunikation 
		public List<CustomersItemPutCommunicationMethod> methods { get; set; }

		///Sätts en adress med typen 'homeAddress', 'visitorAddress', 'postalAddress', 'invoiceAddress', 'billingAddress'
		public List<CustomersItemPutCommunicationAddress> addresses { get; set; }
	}
	public class CustomersItemPutLocalization
	{
		///Vilket språk systemet vill ha respons på ( svenska engelska ) svenska är grunden
		public string language { get; set; }
	}
}
