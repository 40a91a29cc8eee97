/*
 * KunderListItemKommunikation groups two lists, one of communication methods and one of addresses.
 * Each method carries a string Id, a numeric LocalId, an ApiNamn with DisplayName, a Värde, a
 * Validerad flag and a KundItem back-reference.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	public class KunderListItemKommunikation
	{
		public List<KunderListItemKommunikationMetod> Metoder { get; set; }

		public List<KunderListItemKommunikationAdress> Adresser { get; set; }
	}
	public class KunderListItemKommunikationMetod
	{
		public string Id { get; set; }

		public long LocalId { get; set; }

		public string ApiNamn { get; set; }

		public string DisplayName { get; set; }

		public string Värde { get; set; }

		public bool Validerad { get; set; }

		public KundItem kund { get; set; }
	}
}
