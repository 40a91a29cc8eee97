/*
 * Static string helpers for joining, splitting and shortening text; the class cannot be
 * instantiated. Every Split and SplitStream overload funnels into the four-argument SplitStream, a
 * lazy iterator, and Split copies its output into an array.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Talranor.Text
{
    public sealed class StringHelper
    {
        private StringHelper()
        {
        }

        /// <summary>
        /// Appends the separator after every part, including the last: (",", "a", "b") gives
        /// "a,b,", and a null part still adds its separator.
        /// </summary>
        public static string Join(string separator, params string[] parts)
        {
            StringBuilder sb = new StringBuilder();
                        
            foreach (string text in parts)
            {
                sb.Append(text);
                sb.Append(separator);
            }

            return sb.ToString();
		}

		/// <summary>
		/// Null or empty parts are dropped, and the separator goes only between kept parts: (",",
		/// "a", "", "b") gives "a,b". If nothing is kept, the result is null, not an empty string.
		/// </summary>
		public static string JoinSkipEmpty(string separator, params string[] parts)
		{
			StringBuilder sb = new StringBuilder();

			foreach (string text in parts)
			{
				if (string.IsNullOrEmpty(text))
					continue;

				if (sb.Length > 0)
					sb.Append(separator);

				sb.Append(text);
			}

			if (sb.Length == 0)
				return null;

			return sb.ToString();
		}

		public static string[] Split(string s, string separator)
		{
			return Split(s, separator, 0, false);
		}

		public static IEnumerable<string> SplitStream(string s, string separator)
		{
			return SplitStream(s, separator, 0, false);
		}

		public static string[] Split(string s, string separator, int start, bool removeEmptyEntries)
		{
			if (s == null)
				return new string[0];

			return (new List<string>(SplitStream(s, separator, start, removeEmptyEntries)).ToArray());
		}

		/// <summary>
		/// Yields pieces from offset start onward without building a list, and yields nothing for a
		/// null s. A trailing separator yields no final empty piece, because the loop stops when
		/// start reaches the end: "a,b," gives "a" and "b", while ",a" gives "" and "a" unless
		/// removeEmptyEntries is set.
		/// </summary>
		public static IEnumerable<string> SplitStream(string s, string separator, int start, bool removeEmptyEntries)
		{
			if (s != null)
			{
				while (true)
				{
					int next = s.IndexOf(separator, start);

					if (next == -1)
					{
						if (start >= s.Length)
							break;

						yield return s.Substring(start);

						break;
					}

					if (!removeEmptyEntries || (next-start > 0))
						yield return s.Substring(start, next - start);

					// Moves past the whole separator, so multi-character separators work.
					start = next + separator.Length;
				}
			}
		}

		/// <summary>
		/// With addEllipsis the result is exactly maximumLength long, including the three dots:
		/// ("abcdefgh", 6, true) gives "abc...". Values within the limit, and null, come back
		/// unchanged.
		/// </summary>
		public static string TrimLength(string value, int maximumLength, bool addEllipsis = false)
		{
			if (addEllipsis)
			{
				if (value != null && value.Length > maximumLength)
					return value.Substring(0, maximumLength - 3) + "...";
			}
			else
			{
				if (value != null && value.Length > maximumLength)
					return value.Substring(0, maximumLength);
			}

			return value;
		}
	}
}
