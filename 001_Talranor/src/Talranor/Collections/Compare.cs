/*
 * Static three-way comparers that return -1, 0 or 1 for sorting bools, nullable numbers, dates and
 * strings. The nullable variants compare the values when both are present and treat two nulls as
 * equal. When only one side is null, sorteraNullFörst decides where it goes: true puts null before
 * any value and false puts it after. For example, Int(5, null, true) returns 1, so the null sorts
 * first.
 */
using System;

namespace Talranor.Collections
{
	public static class Compare
	{
		public static int Bool(bool a, bool b)
		{
			// false sorts before true: Bool(true, false) returns 1 and Bool(false, true) returns
			// -1.
			if (a == true && b == false) return 1;
			if (a == false && b == true) return -1;
			return 0;
		}

		public static new int Byte(Nullable<byte> a, Nullable<byte> b, bool sorteraNullFörst)
		{
			if (a != null && b != null) {
				if (a != b) {
					if (a > b) return 1;
					return -1;
				}
				return 0;
			}
			// Only b is null at this point: returning 1 when sorteraNullFörst is true places b
			// first. The check that follows mirrors this for a null a.
			if (a != null)
				if (sorteraNullFörst)
					return 1;
				else return -1;
			if (b != null)
				if (sorteraNullFörst)
					return -1;
				else return 1;

			// Reached only when both are null, which counts as equal whatever the flag says.
			return 0;
		}

		public static new int Decimal(Nullable<decimal> a, Nullable<decimal> b, bool sorteraNullFörst)
		{
			if (a != null && b != null) {
				if (((a - b) > 0)) return 1;
				if (((a - b) < 0)) return -1;
				return 0;
			}
			if (a != null)
				if (sorteraNullFörst)
					return 1;
				else return -1;
			if (b != null)
				if (sorteraNullFörst)
					return -1;
				else return 1;

			return 0;
		}

		public static new int DateTime(Nullable<DateTime> a, Nullable<DateTime> b, bool sorteraNullFörst)
		{
			if (a != null && b != null) {
				return a.Value.CompareTo(b.Value);
			}
			if (a != null)
				if (sorteraNullFörst)
					return 1;
				else return -1;
			if (b != null)
				if (sorteraNullFörst)
					return -1;
				else return 1;

			return 0;
		}

		/// <summary>
		/// Jämför alla datum månad och år men jämnför ej tiden (timmar min sek och ms)
		/// </summary>
		public static new int Date(Nullable<DateTime> a, Nullable<DateTime> b, bool sorteraNullFörst)
		{
			if (a != null && b != null) {
				// Both values are cut to midnight, so two times on the same calendar day compare
				// as 0.
				System.DateTime a1 = a.Value.Date;
				return a1.CompareTo(b.Value.Date);
			}
			if (a != null)
				if (sorteraNullFörst)
					return 1;
				else return -1;
			if (b != null)
				if (sorteraNullFörst)
					return -1;
				else return 1;

			return 0;
		}

		/// <summary>
		/// Jämför nullable int
		/// </summary> 
		public static new int Int(Nullable<int> a, Nullable<int> b, bool sorteraNullFörst)
		{
			if (a != null && b != null) {
				// CompareTo is used since subtraction can overflow for values far apart. For
				// example, int.MinValue - 1 would wrap around to a positive result.
				return a.Value.CompareTo(b.Value);
			}
			if (a != null)
				if (sorteraNullFörst)
					return 1;
				else return -1;
			if (b != null)
				if (sorteraNullFörst)
					return -1;
				else return 1;

			return 0;
		}

		// stringextension som gör string.Compare(a, b) och hanterar nullvärden
		public static new int String(string a, string b, bool sorteraNullFörst)
		{
			if (a != null && b != null) {
				// string.Compare(a, b) uses the current culture and is case-sensitive.
				return string.Compare(a, b);
			}
			if (a != null)
				if (sorteraNullFörst)
					return 1;
				else return -1;
			if (b != null)
				if (sorteraNullFörst)
					return -1;
				else return 1;

			return 0;
		}
	}
}
