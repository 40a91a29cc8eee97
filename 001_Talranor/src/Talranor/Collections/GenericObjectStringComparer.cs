/*
 * Equality comparer for mixed objects: two strings are compared with the StringComparer passed to
 * the constructor, and anything else with object.Equals. Two nulls are equal, while a single null
 * never is. InvariantCultureIgnoreCase is one shared instance of this kind.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Talranor.Collections
{
	/// <summary>
	/// An object equality comparer that compares strings using a given string comparer and other objects using <see cref="object.Equals(object)"/>.
	/// </summary>
	public sealed class GenericObjectStringComparer : IEqualityComparer<object>
	{
		private static readonly GenericObjectStringComparer invariantCultureIgnoreCase = new GenericObjectStringComparer(StringComparer.InvariantCultureIgnoreCase);
		private StringComparer stringComparer;

		public static GenericObjectStringComparer InvariantCultureIgnoreCase
		{
			get { return invariantCultureIgnoreCase; }
		}

		public GenericObjectStringComparer(StringComparer stringComparer)
		{
			this.stringComparer = stringComparer;
		}

		bool IEqualityComparer<object>.Equals(object a, object b)
		{
			if (a == null || b == null) {
				if (a == null && b == null) {
					return true;
				}
				return false;
			}

			// A string paired with a non-string falls through to string.Equals, which returns
			// false.
			string sa = a as string;
			if (sa != null) {
				string sb = b as string;
				if (sb != null) {
					return stringComparer.Equals(sa, sb);
				}
			}
			return a.Equals(b);
		}

		public int GetHashCode(object obj)
		{
			if (obj == null) {
				return 0;
			}

			string str = obj as string;
			if (str == null) {
				return obj.GetHashCode();
			}
			
			// Strings are hashed by the same StringComparer that Equals uses, so the ignore-case
			// instance gives "A" and "a" one hash. A null object hashes to 0.
			return stringComparer.GetHashCode(str);
		}
	}
}
