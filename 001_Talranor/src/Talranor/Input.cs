/*
 * Static helpers that parse user-entered text into dates, date-times, integers and doubles using
 * the current culture. Null, empty or whitespace-only input returns the caller's default instead
 * of failing. Any parse failure is rethrown as a HumanErrorException whose localized message is
 * formatted with the given field name, so the user sees which field was wrong.
 */
using System; 
using System.Data; 
using Talranor.Globalization; 


namespace Talranor
{
	public sealed partial class Input
	{
		/// <summary>
		/// Representerar NULL-värdet i SQL.
		/// </summary>
		public static readonly DateTime SqlDateTimeNullValue = new DateTime(1900, 01, 01);
		
		/// <summary>
		/// Private constructor, so the class is used only through its static members.
		/// </summary>
		private Input() : base() {}
	
		public static Object ParseDate(string s, string localizedFieldName)
		{
			return ParseDate(s, localizedFieldName, null);
		}
	
		/// <summary>
		/// Returns the default or a boxed DateTime with the time of day cut to midnight; the
		/// overload without a default uses null.
		/// </summary>
		public static Object ParseDate(string s, string localizedFieldName, Object defaultValue)
		{
			if (s == null || (s.Length == 0) || s.Trim().Length == 0)
			{
				return defaultValue;
			}
	
			try
			{
				DateTime result = DateTime.Parse(s);
				return result.Date;
			}
			catch
			{
				var message = string.Format(Localization.GetString("well-known/datetime-parse-failed"), localizedFieldName);
				throw new Talranor.HumanErrorException(message);
			}
		}
	
		/// <summary>
		/// Passing null here selects the DateTime? overload, since null cannot convert to DateTime.
		/// </summary>
		public static DateTime? ParseDateTime(string s, string localizedFieldName)
		{
			return ParseDateTime(s, localizedFieldName, null);
		}
	
		/// <summary>
		/// Unlike ParseDate, this keeps the parsed time of day.
		/// </summary>
		public static DateTime ParseDateTime(string s, string localizedFieldName, DateTime defaultValue)
		{
			if (s == null || (s.Length == 0) || s.Trim().Length == 0)
			{
				return defaultValue;
			}
	
			try
			{
				return DateTime.Parse(s);
			}
			catch
			{
				var message = string.Format(Localization.GetString("well-known/datetime-parse-failed"), localizedFieldName);
				throw new Talranor.HumanErrorException(message);
			}
		}
	
		public static DateTime? ParseDateTime(string s, string localizedFieldName, DateTime? defaultValue)
		{
			if (s == null || (s.Length == 0) || s.Trim().Length == 0)
			{
				return defaultValue;
			}
	
			try
			{
				return DateTime.Parse(s);
			}
			catch
			{
				var message = string.Format(Localization.GetString("well-known/datetime-parse-failed"), localizedFieldName);
				throw new Talranor.HumanErrorException(message);
			}
		}
	
		public static object ParseInt(string s, string localizedFieldName)
		{
			return ParseInt(s, localizedFieldName, null);
		}
	
		/// <summary>
		/// The blank check sits inside the try. NumberStyles.Number allows surrounding whitespace,
		/// a sign and group separators, and an overflow is also reported as a user error.
		/// </summary>
		public static object ParseInt(string s, string localizedFieldName, object defaultValue)
		{
			try
			{
				if (s == null || s.Trim().Length == 0)
				{
					return defaultValue;
				}
				else
				{
					return Int32.Parse(s, System.Globalization.NumberStyles.Number);
				}
			}
			catch
			{
				var message = string.Format(Localization.GetString("well-known/int-parse-failed"), localizedFieldName);
				throw new Talranor.HumanErrorException(message);
			}
		}
	
		public static object ParseDouble(string s, string localizedFieldName)
		{
			return ParseDouble(s, localizedFieldName, null);
		}
	
		public static object ParseDouble(string s, string localizedFieldName, object defaultValue)
		{
			try
			{
				if (s == null || s.Trim().Length == 0)
				{
					return defaultValue;
				}
				else
				{
					return Double.Parse(s, System.Globalization.NumberStyles.Number);
				}
			}
			catch
			{
				// Failures reuse the integer message key.
				var message = string.Format(Localization.GetString("well-known/int-parse-failed"), localizedFieldName);
				throw new Talranor.HumanErrorException(message);
			}
		}
	}
}
