using ServiceStack;
using System;
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class CustomerItem
	{
		/// Id för att få kontaktuppgifter från service mesh ( brukar vara maskintiket )
		public string id { get; set; }
		/// <summary>
		/// localId and number are other keys for the same customer, apart from id.
		/// </summary>
		public string localId { get; set; }
		///Kundens id från externt system (MRI) 
		public string number { get; set; }
		public string displayName { get; set; }

		/// <summary>
		/// An object here, but a plain string in PUT and PATCH.
		/// </summary>
		public CustomerItemType type { get; set; }

		public CustomerItemIdentity identity { get; set; }

		public CustomerItemCommunication communication { get; set; }
	}
	/// <summary>
	/// A customer's contact methods and addresses.
	/// </summary>
	public class CustomerItemCommunication
	{
		/// <summary>
		/// Dessa är typerna som finns:
		/// 'phone', 'email', 'website'
		/// </summary>
		public List<CustomerItemCommunicationMethod> methods { get; set; }

		/// <summary>
		/// Dessa är typerna som finns:
		/// 'homeAddress', 'visitorAddress', 'postalAddress', 'invoiceAddress', 'billingAddress'
		/// </summary>
		public List<CustomerItemCommunicationAddress> addresses { get; set; }
	}

	public class CustomerItemCommunicationMethod
	{
		///Unikt id på kommunikationsmetoden ( kan komma i annan ordning vid uppdatering dvs inte samma ordning)
		public string id { get; set; }

		/// <summary>
		/// Typ av typermetod
		/// Finns
		/// phone, email eller website
		/// </summary>
		public string type { get; set; }

		/// <summary>Visas för användaren</summary>
		public string displayName { get; set; }

		/// <summary>
		/// Värdet i kontaktmetoden 
		/// för phone är det ett telefonnummer ex 031-123456
		/// för email är det en epostadress
		/// för website är det en url ex. https://minsida.nu
		/// </summary>
		public string value { get; set; }

		/// <summary>
		/// Whether the value has been checked, for example that an email address works.
		/// </summary>
		public bool validated { get; set; }
	}

	/// <summary>
	/// Each address has a type, for example homeAddress or postalAddress.
	/// </summary>
	public class CustomerItemCommunicationAddress
	{
		public string id { get; set; }
		public string type { get; set; }
		public string displayName { get; set; }
		/// <summary>
		/// Null means the address has no end date.
		/// </summary>
		public Nullable<DateTime> validTo { get; set; }
		public string careOf { get; set; }
		public string address { get; set; }
		public string postCode { get; set; }
		/// <summary>
		/// Stored as postCode here, though notice addresses use postcode.
		/// </summary>
		public string city { get; set; }
		public string country { get; set; }
	}
}
