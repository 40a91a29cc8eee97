using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// List shape of a contact method.
	/// </summary>
	public class CustomersListItemCommunicationMethod
	{
		///Unikt id på kommunikationsmetoden
		public string id { get; set; }

		/// <summary>
		/// Typ av typermetod
		/// Finns
		/// phone, email eller website
		/// typen kommer nollställer tidigare kontaktmetoder som finns av den typen
		/// </summary>
		public string type { get; set; }

		/// <summary>
		/// Värdet i kontaktmetoden 
		/// för phone är det ett telefonnummer ex 031-123456
		/// för email är det en epostadress
		/// för website är det en url ex. https://minsida.nu
		/// </summary>
		public string value { get; set; }

		/// <summary>
		/// Whether the value has been checked.
		/// </summary>
		public bool validated { get; set; }
	}
}
