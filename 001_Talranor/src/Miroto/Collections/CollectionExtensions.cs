/*
 * Looks up a dictionary key and returns its value, or the type's default when the key is absent.
 */
using System.Collections.Generic;

namespace Miroto.Collections
{
	public static class CollectionExtensions
	{
		public static TValue TryGetValueDefault<TKey, TValue>(this Dictionary<TKey, TValue> dict, TKey key)
		{
			if(dict.TryGetValue(key, out TValue value))
			{
				return value;
			}

			// A missing key and a stored default value give the same result here.
			return default(TValue);
		}
	}
}
