/*
 * SparaÄrendeExternFakturaApiArg and ÄrendeRadApiArg share the same members: a string Id, an Ny
 * flag and a faktura list. Each ÄrendeRadArgExternFaktura keeps a plain id and wraps number,
 * amount, status, paid date and link in Change* types. Supplier org number and name are nested and
 * wrapped the same way.
 */
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	public class SparaÄrendeExternFakturaApiArg
	{
		public string Id { get; set; }

		public bool Ny { get; set; }

		public System.Collections.Generic.List<ÄrendeRadArgExternFaktura> faktura { get; set; }
	}
	public class ÄrendeRadApiArg
	{
		public string Id { get; set; }

		public bool Ny { get; set; }

		public System.Collections.Generic.List<ÄrendeRadArgExternFaktura> faktura { get; set; }
	}
	public class ÄrendeRadArgExternFaktura
	{
		public string id { get; set; }
		public ChangeString Fakturanummer { get; set; }
		public ChangeNullableDecimal Belopp { get; set; }
		public ChangeString Status { get; set; }
		public ChangeNullableDateTime BetaldDatum { get; set; }
		public ChangeString FakturaLänk { get; set; }
		public ÄrendeRadArgExternFakturaLeverantör leverantör { get; set; }
	}
	public class ÄrendeRadArgExternFakturaLeverantör
	{
		public ChangeString Orgnummer { get; set; }
		public ChangeString LeverantorNamn { get; set; }
	}
}
