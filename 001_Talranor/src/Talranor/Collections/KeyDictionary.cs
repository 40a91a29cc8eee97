using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Talranor.Collections
{
	/// <summary>
	/// A class for containing keys only (no values).
	/// </summary>
	public class KeyDictionary<TKey> : IEnumerable<TKey>
	{
		private Dictionary<TKey, object> keys;

		/// <summary>
		/// Constructs an instance of the <see cref="KeyDictionary{TKey}"/> class.
		/// </summary>
		public KeyDictionary()
		{
			keys = new Dictionary<TKey, object>();
		}

		/// <summary>
		/// Constructs an instance of the <see cref="KeyDictionary{TKey}"/> class.
		/// </summary>
		/// <param name="keyArray">The starting keys to use.</param>
		public KeyDictionary(params TKey[] keyArray)
		{
			keys = new Dictionary<TKey, object>();
			if (keyArray != null)
				Fill(keyArray);
		}

		/// <summary>
		/// Constructs an instance of the <see cref="KeyDictionary{TKey}"/> class.
		/// </summary>
		/// <param name="k">Enumerator of keys to use.</param>
		public KeyDictionary(IEnumerable<TKey> k)
		{
			keys = new Dictionary<TKey, object>();
			if (k != null)
				Fill(k);
		}

		private void Fill(IEnumerable<TKey> k)
		{
			foreach (TKey item in k) {
				keys[item] = null;
			}
		}

		/// <summary>
		/// Adds all keys to the dictionary.
		/// </summary>
		/// <param name="k">Enumerator og keys to add.</param>
		public void SetRange(IEnumerable<TKey> k)
		{
			Fill(k);
		}

		/// <summary>
		/// Constructs an instance of the <see cref="KeyDictionary{TKey}"/> class.
		/// </summary>
		/// <param name="comparer">Comparer used to compare keys.</param>
		public KeyDictionary(IEqualityComparer<TKey> comparer)
		{
			// Only this constructor takes a comparer; the others use the default equality.
			keys = new Dictionary<TKey, object>(comparer);
		}

		/// <summary>
		/// Adds a key if not already added, otherwise throws an exception.
		/// </summary>
		/// <param name="key">The key to add.</param>
		public void Add(TKey key)
		{
			keys.Add(key, null);
		}

		/// <summary>
		/// Adds or overwrites a key.
		/// </summary>
		/// <param name="key">The key to add.</param>
		public void Set(TKey key)
		{
			keys[key] = null;
		}

		/// <summary>
		/// Removes the key.
		/// </summary>
		/// <param name="key">The key to remove.</param>
		public void Remove(TKey key)
		{
			keys.Remove(key);
		}

		/// <summary>
		/// Gets the number of keys in the dictionary.
		/// </summary>
		public int Count
		{
			get { return keys.Count; }
		}

		/// <summary>
		/// Removes all keys from the dictionary.
		/// </summary>
		public void Clear()
		{
			keys.Clear();
		}

		/// <summary>
		/// Checks if a key exists.
		/// </summary>
		/// <param name="key">The key to evaluate.</param>
		/// <returns>Returns <code>true</code> if key exists in dictionary. <code>false</code> if it does not.</returns>
		public bool Contains(TKey key)
		{
			return keys.ContainsKey(key);
		}

		/// <summary>
		/// Gets the enumerator of keys.
		/// </summary>
		public IEnumerator<TKey> GetEnumerator()
		{
			return keys.Keys.GetEnumerator();
		}

		/// <summary>
		/// Gets the enumerator of keys.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return keys.Keys.GetEnumerator();
		}

		/// <summary>
		/// Returns a string of all keys separated with <code>;</code>
		/// </summary>
		public override string ToString()
		{
			return ToString(';');
		}

		/// <summary>
		/// Returns a string of all keys separated with specified separator <code>separator</code>
		/// </summary>
		public string ToString(char separator)
		{
			StringBuilder sb = new StringBuilder(keys.Count * 5);
			foreach (TKey key in keys.Keys) {
				if (sb.Length > 0)
					sb.Append(separator);
				// Throws if a key is null. Keys containing the separator cannot be split back
				// apart.
				sb.Append(key.ToString());
			}
			return sb.ToString();
		}

		/// <summary>
		/// Converts the keys to a key array.
		/// </summary>
		/// <returns>Array of keys.</returns>
		public TKey[] ToArray()
		{
			TKey[] tmpKeys = new TKey[keys.Count];
			int i = 0;
			foreach (TKey k in keys.Keys) {
				tmpKeys[i] = k;
				i++;
			}
			return tmpKeys;
		}
	}

	/// <summary>
	/// A class for containing keys only (no values).
	/// </summary>
	public sealed class ParsableKeyDictionary<TKey> : KeyDictionary<TKey>
		where TKey : new()
	{
		private Talranor.Text.TypedParser<TKey> parser;
		private char separator;

		/// <summary>
		/// Constructs an instance of the <see cref="ParsableKeyDictionary{TKey}"/> class.
		/// </summary>
		public ParsableKeyDictionary(Talranor.Text.TypedParser<TKey> parser)
			: this(parser, null, ';')
		{
		}

		public ParsableKeyDictionary(Talranor.Text.TypedParser<TKey> parser, string data)
			: this(parser, data, ';')
		{
		}

		public ParsableKeyDictionary(Talranor.Text.TypedParser<TKey> parser, string data, char separator)
		{
			this.parser = parser;
			this.separator = separator;
			if (data != null) {
				Parse(data);
			}
		}

		public void Parse(string data)
		{
			Parse(data, separator);
		}

		public void Parse(string data, char separator)
		{
			string str = null;
			try {
				// Empty pieces are skipped, so ";a;;b;" yields the two keys "a" and "b".
				foreach (string item in data.Split(new char[] { separator }, StringSplitOptions.RemoveEmptyEntries)) {
					str = item;
					var key = parser(item);
					this.Set(key);
				}
			} catch (FormatException ex) {
				// Only a FormatException from the parser is rewrapped, with the piece that failed.
				// Keys parsed before that piece stay in the set.
				throw new ArgumentException("Could not parse '" + (str ?? data) + "'.", ex);
			}
		}

		/// <summary>
		/// Returns a string of all keys separated with the configured separator.
		/// </summary>
		public override string ToString()
		{
			return ToString(separator);
		}
	}
}
