/*
 * Argument shapes for saving a kund through the API. SparaKundApiArg names the kund by string Id
 * with an Ny flag. Each editable value, from type name and flags to identity, methods, addresses
 * and language, is wrapped in a Change* type rather than held plain, and list entries are keyed by
 * string Id. The file also defines the read-side address row, a result holding a Guid and
 * Responstime strings, and a username suggestion holder.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	public class SparaKundApiArg
	{
		public string Id { get; set; }

		public bool Ny { get; set; }

		public ChangeString KundTypApiNamn { get; set; }

		public ChangeBool Skyddad { get; set; }

		public ChangeBool Organisation { get; set; }

		public SparaKundApiArgIdentitet Identitet { get; set; }

		public SparaKundApiArgKommunikation Kommunikation { get; set; }

		public SparaKundApiArgSpråkstyrning Språkstyrning { get; set; }
	}

	public class SparaKundApiArgIdentitet
	{
		public ChangeString OfficielltNummer { get; set; }

		public ChangeString OfficielltNummerUtfärdare { get; set; }

		public ChangeNullableDateTime Födelsedatum { get; set; }

		public ChangeString Namn { get; set; }

		public ChangeString Efternamn { get; set; }
	}

	public class SparaKundApiArgKommunikation
	{
		public System.Collections.Generic.List<SparaKundApiArgKommunikationMetod> Metoder { get; set; }

		public System.Collections.Generic.List<SparaKundApiArgKommunikationAdress> Adresser { get; set; }
	}

	/// <summary>
	/// Mirrors KunderListItemKommunikationMetod without LocalId, DisplayName or the kund
	/// back-reference, and wraps each editable field in a Change* type.
	/// </summary>
	public class SparaKundApiArgKommunikationMetod
	{
		public string Id { get; set; }

		public ChangeString ApiNamn { get; set; }

		public ChangeString Värde { get; set; }

		public ChangeBool Validerad { get; set; }
	}

	/// <summary>
	/// Read-side address with the same fields as SparaKundApiArgKommunikationAdress, held as plain
	/// values, plus ApiNamnBeteckning, which the save shape lacks.
	/// </summary>
	public class KunderListItemKommunikationAdress
	{

		public string Id { get; set; }

		public string ApiNamn { get; set; }

		public string ApiNamnBeteckning { get; set; }

		public DateTime? GiltigTill { get; set; }

		public string Adress { get; set; }

		public string co { get; set; }

		public string Gatunamn { get; set; }

		public string Gatunummer { get; set; }

		public string PostNummer { get; set; }

		public string PostAdress { get; set; }

		public string Land { get; set; }
	}

	public class SparaKundApiArgKommunikationAdress
	{
		public string Id { get; set; }

		public ChangeString ApiNamn { get; set; }

		public ChangeNullableDateTime GiltigTill { get; set; }

		public ChangeString Adress { get; set; }

		public ChangeString co { get; set; }

		public ChangeString Gatunamn { get; set; }

		public ChangeString Gatunummer { get; set; }

		public ChangeString PostNummer { get; set; }

		public ChangeString PostAdress { get; set; }

		public ChangeString Land { get; set; }
	}

	public class SparaKundApiArgSpråkstyrning
	{
		public ChangeString SpråkSystemName { get; set; }
	}

	public class SparaNyKundResultatData
	{
		public string Guid { get; set; }

		public System.Collections.Generic.List<string> Responstime { get; set; }
	}

	public class SparaKundArgDataInloggning
	{
		public string AnvändarnamnFörslag { get; set; }
	}
}
