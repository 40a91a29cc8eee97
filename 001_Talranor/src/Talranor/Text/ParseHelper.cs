/*
 * Static helpers that parse user text into numbers and dates and format a color value; the class
 * cannot be instantiated. The int parsers first require IsInt, so they accept only trimmed,
 * unsigned ASCII digit strings. The TryParseNullable overloads instead use the current culture and
 * treat blank input as a successful null.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;

namespace Talranor.Text
{
    public sealed class ParseHelper
    {
        private ParseHelper()
        {
        }

        /// <summary>
        /// Returns true only when the trimmed text is one or more ASCII digits. Signs, separators
        /// and empty or whitespace-only text give false, so " 42 " is true and "-42" is false.
        /// </summary>
        public static bool IsInt(string s)
        {
            if (s == null)
                return false;

            s = s.Trim();

            bool found = false;

            for (int c = 0; c < s.Length; c++)
            {
                char ch = s[c];

                if ('0' <= ch && ch <= '9')
                {
                    found = true;
                }
                else
                {
                    return false;
                }
            }

            return found;
        }

        public static int ParseInt(string s)
        {
            // Accepts whatever int.Parse accepts under the invariant culture, such as a leading
            // sign, and throws on invalid or overflowing input, unlike the IsInt-gated overloads.
            return int.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A digit string too long for int passes IsInt and returns valueIfNoneInt.
        /// </summary>
        public static int ParseInt(string s, int valueIfNoneInt)
        {
            int result;
            if (ParseHelper.IsInt(s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            else
                return valueIfNoneInt;
        }

        public static int? ParseIntNullable(string s)
        {
            int result;
            // Uses the same gate as ParseInt with a default value: "-5" fails IsInt and
            // "2147483648" overflows, so both give null.
            if (ParseHelper.IsInt(s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            else
                return null;
        }

        /// <summary>
        /// Blank or null text succeeds with a null value, so callers can tell an empty optional
        /// field from an invalid one by the return value. Parsing uses the current culture (null
        /// provider), tolerates whitespace and assumes local time when no zone is given.
        /// </summary>
        public static bool TryParseNullable(string text, out DateTime? value)
        {
            if (text == null || text.Trim().Length == 0)
            {
                value = null;
                return true;
            }
            
            DateTime dateTimeValue;

            if (DateTime.TryParse(text, null, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.AssumeLocal, out dateTimeValue))
            {
                value = dateTimeValue;
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        public static bool TryParseNullable(string text, out int? value)
        {
            if (text == null || text.Trim().Length == 0)
            {
                value = null;
                return true;
            }

            int intValue;

            // NumberStyles.Number under the current culture also accepts a sign and thousands
            // separators, so "1,000" gives 1000 where the comma is the group separator; this
            // overload does not go through IsInt.
            if (int.TryParse(text, NumberStyles.Number, null, out intValue))
            {
                value = intValue;
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        public static bool TryParseNullable(string text, out decimal? value)
        {
            if (text == null || text.Trim().Length == 0)
            {
                value = null;
                return true;
            }

            decimal decimalValue;

            // NumberStyles.Currency additionally accepts the current culture's currency symbol and
            // parentheses for negative values.
            if (decimal.TryParse(text, NumberStyles.Currency, null, out decimalValue))
            {
                value = decimalValue;
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        public static string ParseIntToColorHex(int? value)
        {
            if(! value.HasValue)
            {
                return "#000000";
            }
            // X6 pads to at least six hex digits, so 255 gives #0000FF. Values above 0xFFFFFF give
            // more digits, and negative values give eight; for example, -1 gives #FFFFFFFF.
            return "#" + value.Value.ToString("X6");
        }
    }
}
