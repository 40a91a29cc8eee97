using System;
using System.Text.RegularExpressions;

namespace Talranor.Text
{
	/// <summary>
	/// Contains a number of predefined regular expressions that can be used together
	/// with regular expressions validation controls.
	/// </summary>
	/// <remarks>
	/// Clients wishing to validate corresponding fields may use this class to retrieve
	/// corresponding regular expressions used to validate those fields.
	/// </remarks>
	public abstract class RegularExpression
	{
    #region Private Constants

    // Verified surrogate safe 2006-10-05
    private const string datePattern = @"^\s*((((19((0[48])|([2468][048])|([13579][26])))|(20(([02468][048])|([13579][26]))))[-./]02[-./]29)|(((20[0-9][0-9])|(19[0-9][0-9]))[-./]((((0[1-9])|(1[0-2]))[-./]((0[1-9])|(1[0-9])|(2[0-8])))|(((0[13578])|(1[02]))[-./]31)|(((0[13-9])|(1[0-2]))[-./](29|30)))))\s*$";
    // Verified surrogate safe 2006-10-05
    private const string dateTimePattern = @"^\s*((((19((0[48])|([2468][048])|([13579][26])))|(20(([02468][048])|([13579][26]))))[-./]02[-./]29)|(((20[0-9][0-9])|(19[0-9][0-9]))[-./]((((0[1-9])|(1[0-2]))[-./]((0[1-9])|(1[0-9])|(2[0-8])))|(((0[13578])|(1[02]))[-./]31)|(((0[13-9])|(1[0-2]))[-./](29|30)))))\s(([0-1][0-9])|(2[0-3])):[0-5][0-9]\s*$";
    // Verified surrogate safe 2006-10-05
    private const string yearPattern = @"^(11|12|13|14|15|16|17|18|19|20)\d\d$";
    // Verified surrogate safe 2014-10-9
    private const string intPattern = @"^\s*[+-]{0,1}[0-9][\u00A0 0-9]*\s*$";
    // Verified surrogate safe 2006-10-05
    private const string decimalPattern = @"^\s*[+-]{0,1}[\u00A0 0-9]+([.,][0-9]+){0,1}\s*$";
		// Verified surrogate safe 2007-01-14.
    private const string numberPattern = @"^\s*[+-]{0,1}[\u00A0 0-9]*[.,]*[0-9]+\s*$";
    // Verified surrogate safe 2006-10-05
		private const string emailPattern = @"^[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[A-Za-z0-9](?:[A-Za-z0-9-]*[A-Za-z0-9])?\.)+[A-Za-z0-9](?:[A-Za-z0-9-]*[A-Za-z0-9])?$";
		// Verified surrogate safe 2006-10-05
    private const string timePattern = @"^\s*(([0-1][0-9])|(2[0-3])):[0-5][0-9]\s*$";
    // Verified surrogate safe 2006-10-05
    private const string civicRegistrationNumberPatternSwedish = @"^\s*(19|20)?[0-9]{6}-?[0-9]{4}\s*$";
    // Verified surrogate safe 2006-10-05
		private const string civicRegistrationNumberPatternBirthDate = @"^\s*(19|20)?[0-9]{2}-?[0-1][0-9]-?[0-3][0-9]\s*$";
    // Verified surrogate safe 2006-10-05
		private const string orgRegistrationNumberPatternSwedish = @"^\s*(16)?[0-9]{6}-?[0-9]{4}\s*$";
    // Verified surrogate safe 2006-10-05
		private const string orgRegistrationNumberPatternUnknown = @"^.+$";
    // Verified surrogate safe 2016-01-06
    private const string phoneNumberPattern = @"^\+?[(]?\d{1,40}[)]?\s*([-\/( ]?\s*\d{1,40}(?!\d)\s*[)]?\s*){0,10}$";
    // Verified surrogate safe 2006-10-05
		private const string mobilePhoneNumerPattern = @"^\+?[0-9]+([\-\. ][0-9]+)*$";
		// Verified surrogate safe 2006-10-05
    private const string nameCharacters = ".";
    // Verified surrogate safe 2016-01-06
    private const string firstNamePattern = @"^.{1,39}$";
    // Verified surrogate safe 2016-01-08
    private const string generalNamePattern = @"^\s*[+-]{0,1}[\u00A0 0-9]*[.,]*[0-9]+\s*$";
    // Verified surrogate safe 2016-01-06
    private const string lastNamePattern = @"^.{1,39}$";
    // Verified surrogate safe 2016-01-06
    private const string fullNamePattern = @"^.{1,79}$";
    // Verified surrogate safe 2006-10-05
    private const string hostPattern = @"^\w[\w-'´`.,:;!()_#\=\+\*\\\/ ]{1,79}$";
    // Verified surrogate safe 2006-10-05
		private const string addressPattern = @"^\w.{2,60}$";
		// Verified surrogate safe 2006-10-05
		private const string postCodePattern = @"^\w.{2,16}$";
		// Verified surrogate safe 2006-10-05
		private const string postCodePatternSwedish = @"^[1-9]\d{4}$";
		// Verified surrogate safe 2006-10-05
		private const string postCodePatternFinish = @"^\d{5}$";
		// Verified surrogate safe 2006-10-05
		private const string postCodePatternDanish = @"^\d{4}$";
		// Verified surrogate safe 2006-10-05
		private const string postCodePatternNorway = @"^\d{4}$";
		// Verified surrogate safe 2006-10-05
		private const string cityPattern = @"^.{1,40}$";
    // Verified surrogate safe 2006-10-05
    private const string shortUsernamePattern = @"^[-,.@0-9_+a-zA-Z]{2,128}$";
    // Verified surrogate safe 2006-10-05
    private const string longUsernamePattern = @"^[-,.@0-9_+a-zA-Z]{6,128}$";
    // Verified surrogate safe 2006-10-05
    private const string longStringPattern = @"^.{1,4000}$";
    // Verified surrogate safe 2006-10-05
    private const string stringPattern = @"^.{1,256}$";
    #endregion

		#region Public Static Methods
  
		/// <summary>
		/// Gets a regular expression for the specified type.
		/// </summary>
		/// <param name="type">Type of regular expression to get</param>
		/// <returns>Predefined regular expression for the specified type</returns>
		public static string Get(RegularExpressionType type)
		{
			// Keep these cases in line with GetJsFunctionReference, so that server and client
			// check the same types.
			switch (type)
			{
				case RegularExpressionType.Date: return GetDateRegex();
				case RegularExpressionType.DateTime: return GetDateTimeRegex();
				case RegularExpressionType.Int: return GetIntRegex();
				case RegularExpressionType.Decimal: return GetDecimalRegex();
				case RegularExpressionType.Number: return GetNumberRegex();
				case RegularExpressionType.Email: return GetEmailRegex();
				case RegularExpressionType.Time: return GetTimeRegex();
				case RegularExpressionType.FirstName: return firstNamePattern;
				case RegularExpressionType.LastName: return lastNamePattern;
				case RegularExpressionType.Phone: return phoneNumberPattern;
				case RegularExpressionType.Address: return addressPattern;
				case RegularExpressionType.ShortUsername: return shortUsernamePattern;
				case RegularExpressionType.LongUsername: return longUsernamePattern;
				case RegularExpressionType.LongString: return longStringPattern;
        case RegularExpressionType.CivicRegNrSwedish: return civicRegistrationNumberPatternSwedish;
        case RegularExpressionType.CivicRegNrBirthDate: return civicRegistrationNumberPatternBirthDate;
        case RegularExpressionType.OrgRegNrSwedish: return orgRegistrationNumberPatternSwedish;
        case RegularExpressionType.OrgRegNrForeign: return orgRegistrationNumberPatternUnknown;
        case RegularExpressionType.Year: return GetYearRegex();
        // String has a pattern here but no case in GetJsFunctionReference, which throws for it.
        case RegularExpressionType.String: return stringPattern;
				default: throw new InvalidOperationException(type + " is not supported.");
			}
		}

		/// <summary>
		/// Gets the javascript function reference that is used for client side 
		/// validation of a specified type.
		/// </summary>
		/// <param name="type">Regular expression type for which to get javascript function</param>
		/// <returns></returns>
		public static string GetJsFunctionReference(RegularExpressionType type)
		{
			switch (type)
			{
				case RegularExpressionType.Date: return "RegX.date";
				case RegularExpressionType.DateTime: return "RegX.dateTime";
				case RegularExpressionType.Int: return "RegX.integer";
				case RegularExpressionType.Decimal: return "RegX.decNumber";
				case RegularExpressionType.Number: return "RegX.number";
				case RegularExpressionType.Email: return "RegX.email";
				case RegularExpressionType.Time: return "RegX.time";
				case RegularExpressionType.FirstName: return "RegX.firstName";
				case RegularExpressionType.LastName: return "RegX.lastName";
				case RegularExpressionType.Phone: return "RegX.phone";
				case RegularExpressionType.Address: return "RegX.adress";
				case RegularExpressionType.ShortUsername: return "RegX.shortUserName";
				case RegularExpressionType.LongUsername: return "RegX.longUserName";
				case RegularExpressionType.LongString: return "RegX.longString";
        case RegularExpressionType.CivicRegNrSwedish: return "RegX.civicNrSwedish";
        case RegularExpressionType.CivicRegNrBirthDate: return "RegX.civicNrBirthDate";
        case RegularExpressionType.OrgRegNrSwedish: return "RegX.orgNrSwedish";
        case RegularExpressionType.OrgRegNrForeign: return "RegX.orgNrForeign";
        case RegularExpressionType.Year: return "RegX.year";
				// Any type without a client function, such as String, ends here.
				default: throw new InvalidOperationException(type + " is not supported.");
			}
		}

		/// <summary>
		/// Get an error message for when input doesn't match the expected type.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		public static string GetErrorMessage(string fieldName, RegularExpressionType type)
		{
			switch (type)
			{
				// This text has no {0} placeholder, so fieldName doesn't appear in it. fieldName
				// must still be non-null because ToLower is called on it.
				case RegularExpressionType.Email: return string.Format("Ogiltig e-postadress.", fieldName.ToLower());
				case RegularExpressionType.FirstName: return string.Format("{0} måste anges.", fieldName);
				case RegularExpressionType.LastName: return string.Format("{0} måste anges.", fieldName);
				case RegularExpressionType.Phone: return string.Format("{0} måste anges. Ange hela telefonnumret inklusive riktnummer. Exempel: +46 40 123456, 040 123456, 040-123456", fieldName);
				case RegularExpressionType.Address: return string.Format("{0} måste anges.", fieldName);
				case RegularExpressionType.ShortUsername: return string.Format("{0} måste vara minst 2 tecken långt och får endast innehålla a-z, 0-9 samt ., +, - och @.", fieldName);
				case RegularExpressionType.LongUsername: return string.Format("{0} måste vara minst 6 tecken långt och får endast innehålla a-z, 0-9 samt ., +, - och @.", fieldName);
				case RegularExpressionType.LongString: return string.Format("{0} måste anges.", fieldName);
        case RegularExpressionType.Date: return string.Format("{0} måste anges i formatet: åååå-mm-dd.", fieldName);
        case RegularExpressionType.DateTime: return string.Format("{0} måste anges i formatet: åååå-mm-dd hh:mm.", fieldName);
        case RegularExpressionType.Int: return string.Format("{0} måste vara ett heltal.", fieldName);
				// Types without their own message, such as Time or Year, fall back to the generic
				// "must be given" text.
				default: return string.Format("{0} måste anges.", fieldName);
			}
		}

    /// <summary>
    /// Gets a regular expression for the specified registration number format.
    /// </summary>
    /// <param name="format">Registration number format to get</param>
    /// <returns>Predefined regular expression for the specified type</returns>
    public static string GetRegistrationNumber(RegistrationNumberFormat format)
    {
      switch (format)
      {
        case RegistrationNumberFormat.CivicSwedish: return civicRegistrationNumberPatternSwedish;
        case RegistrationNumberFormat.CivicBirthdate: return civicRegistrationNumberPatternBirthDate;
        case RegistrationNumberFormat.CompanySwedish: return orgRegistrationNumberPatternSwedish;
        case RegistrationNumberFormat.Unknown: return orgRegistrationNumberPatternUnknown;
        // The cases here must match the registration number cases in Get.
        default: throw new NotSupportedException(format.ToString());
      }
    }

    /// <summary>
    /// Determines whether the specified text is in a valid date format.
    /// </summary>
    /// <param name="dateStr">A string containing a date-</param>
    /// <returns></returns>
    public static bool IsValidDate(string dateStr)
    {
      // Only years 1900 to 2099 match. February 29 matches only in leap years. The separators '-',
      // '.' and '/' may be mixed within one date.
      return Regex.IsMatch(dateStr, datePattern);
    }

    /// <summary>
    /// Determines whether the specified text is in a valid date & time format.
    /// </summary>
    /// <param name="dateTimeStr">A string containing a date & time.</param>
    /// <returns></returns>
    public static bool IsValidDateTime(string dateTimeStr)
    {
      // The date and the hh:mm time must be separated by exactly one whitespace character. Hours
      // run from 00 to 23.
      return Regex.IsMatch(dateTimeStr, dateTimePattern);
    }

    /// <summary>
    /// Determines whether the specified string is a valid Year.
    /// </summary>
    /// <param name="yearStr">The year string.</param>
    /// <returns></returns>
    public static bool IsValidYear(string yearStr)
    {
      // Matches four-digit years from 1100 to 2099 with no surrounding whitespace.
      return Regex.IsMatch(yearStr, yearPattern);
    }

    /// <summary>
    /// Determines whether the specified text is a valid int.
    /// </summary>
    /// <param name="intStr">The string to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid int; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidInt(string intStr)
    {
      // Spaces and non-breaking spaces are allowed as digit group separators. Example "1 000"
      // matches. The value's size is not checked.
      return Regex.IsMatch(intStr, intPattern);
    }

		/// <summary>
		/// Removes disturbing text and returns an int as a string.
		/// </summary>
		/// <param name="text">The text to clean.</param>
		/// <returns>The cleaned string.</returns>
		/// <example>CleanInt("100 kr");</example>
		public static string CleanInt(string text)
		{
			if (text == null)
			{
				return null;
			}

			// Only lowercase "kr" is removed after lowering, so "100 KR" becomes "100". Only
			// regular spaces are removed, not non-breaking ones.
			return text.Trim().ToLower().Replace(" ", "").Replace("kr", "");
		}

    /// <summary>
    /// Determines whether the specified text is a valid decimal.
    /// </summary>
    /// <param name="decStr">The string to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid decimal; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidDecimal(string decStr)
    {
      // Either '.' or ',' may be the decimal mark, with at most one fractional part. Example "1
      // 234,50" matches.
      return Regex.IsMatch(decStr, decimalPattern);
    }

    /// <summary>
    /// Determines whether the specified text is a valid number (int or decimal).
    /// </summary>
    /// <param name="numStr">The string to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid number; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidNumber(string numStr)
    {
      // Any run of '.' and ',' may come before the last digits, so "1..5" matches too.
      return Regex.IsMatch(numStr, numberPattern);
    }

    /// <summary>
    /// Determines whether the specified text is a valid email adress.
    /// </summary>
    /// <param name="emailStr">The string to evaluate</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid email adress; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidEmail(string emailStr)
    {
			return Regex.IsMatch(emailStr, emailPattern);
    }

    /// <summary>
    /// Determines whether the specified text is a valid time format (HH:mm).
    /// </summary>
    /// <param name="timeStr">The string to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid time format; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidTime(string timeStr)
    {
			// Requires two-digit hours: "9:30" does not match, while "09:30" does.
			return Regex.IsMatch(timeStr, timePattern);
    }

    /// <summary>
    /// Cleans a time as a string.
    /// </summary>
    /// <param name="timeStr">The text to clean.</param>
    /// <returns>The cleaned string.</returns>
    /// <example>CleanTime("11.00");</example>
    public static string CleanTime(string timeStr)
    {
      // Remove all non-digits.
      timeStr = System.Text.RegularExpressions.Regex.Replace(timeStr, @"[^0-9]", "");

      // Pad time with zeros.

      switch (timeStr.Length)
      {
        // Empty string
        case 0:
          return string.Empty;
        case 1:
          // One digit is taken as an hour. Example "9" becomes "0900" and then "09:00".
          timeStr = timeStr.Insert(0, "0") + "00";
          break;
        case 2:
          // Two digits are taken as whole hours. Example "11" becomes "1100".
          timeStr += "00";
          break;
        case 3:
          // Three digits are taken as H MM. Example "930" becomes "0930" and then "09:30".
          timeStr = timeStr.Insert(0, "0");
          break;

        // Illegal Strings
        case 5:
          // Five digits give an empty result. Six or more digits pass through the switch and are
          // returned as bare digits without a separator.
          return string.Empty;
      }

      // Insert time separator.
      if (timeStr.Length == 4)
      {
        timeStr = timeStr.Insert(2, ":");
      }

      // Only four-digit results get the colon. Example "11.00" becomes "1100" and then "11:00".
      // The result is not checked against the hour and minute ranges.
      return timeStr;
    }

    /// <summary>
    /// Cleans a date as a string.
    /// </summary>
    /// <param name="dateStr">The text to clean.</param>
    /// <returns>The cleaned string.</returns>
    /// <example>CleanDate("2009-01-01");</example>
    public static string CleanDate(string dateStr)
    {
      // Remove all non-digits.
      dateStr = System.Text.RegularExpressions.Regex.Replace(dateStr, @"[^0-9]", "");

      // Insert dashes to format the date correctly = "yyyy-MM-dd"
      // If the length of the date string is not 8 something is wrong with the input.
      if (dateStr.Length != 8)
      {
        // Any input without exactly eight digits, including a two-digit year, gives an empty
        // string rather than null.
        return string.Empty;
      }

      // The second dash goes in at index 7, not 6, because the first insert shifted the text.
      // Example "2009/01/01" becomes "20090101" and then "2009-01-01". The digits are not checked
      // as a real date.
      return dateStr.Insert(4, "-").Insert(7, "-");
    }

		/// <summary>
		/// Determines whether the specified text is a valid phone number.
		/// </summary>
		/// <param name="text">The string to evaluate.</param>
		/// <returns>
		/// 	<c>true</c> if the specified string is a valid phone number; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// The specified string is considered a valid phone number if
		/// it starts with an optional plus (+) sign and consists of atleast one
		/// but no more than forty digits.
		/// </remarks>
		public static bool IsValidPhoneNumber(string text)
		{
      // Groups may be separated by a dash, slash, parenthesis or spaces. There can be at most
      // eleven digit groups of up to forty digits each.
      return Regex.IsMatch(text, phoneNumberPattern);
		}

		/// <summary>
		/// Determines whether the specified text is a valid mobile phone number.
		/// </summary>
		/// <param name="text">The string to evaluate.</param>
		/// <returns>
		/// 	<c>true</c> if the specified string is a valid mobile phone number; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// The specified string is considered a valid mobile phone number if
		/// it starts with an optional plus (+) sign followed by digits, optionally
		/// separated by single dashes, dots or spaces.
		/// </remarks>
		public static bool IsValidMobilePhoneNumber(string text)
		{
			// The separators are optional and single, and the text must end with a digit.
			bool match = Regex.IsMatch(text, mobilePhoneNumerPattern);

			return match;
		}

		/// <summary>
		/// Removes disturbing text and returns a phone number as a string.
		/// </summary>
		/// <param name="text">The text to clean.</param>
		/// <returns>The cleaned string.</returns>
		/// <example>CleanPhoneNumber("010 12 34 56");</example>
		public static string CleanPhoneNumber(string text)
		{
			// Each pass halves runs of spaces, so only limited runs are collapsed to one space.
			// Only regular spaces are handled, not tabs. A null text throws.
			text = text.Replace("  ", " ").Replace("  ", " ").Replace("  ", " ").Replace("  ", " ").Trim();

			int i = text.IndexOf("-");

			// Spaces become a dash only when the number has no dash yet. The first space marks the
			// area code. Example "040 12 34 56" becomes "040-123456".
			if (i == -1)
			{
				int ii = text.IndexOf(' ');
				if (ii != -1)
				{
					text = text.Substring(0, ii) + "-" + text.Substring(ii + 1);
				}

				// With a leading plus sign the next space also becomes a dash, separating country
				// and area code. Example "+46 40 123456" becomes "+46-40-123456".
				if (text.StartsWith("+"))
				{
					ii = text.IndexOf(' ');
					if (ii != -1)
					{
						text = text.Substring(0, ii) + "-" + text.Substring(ii + 1);
					}
				}
			}

			// After the dashes are placed, the remaining spaces, parentheses and dots are dropped.
			return text.Replace(" ", "").Replace("(", "").Replace(")", "").Replace(".", "");
		}

		/// <summary>
		/// Removes disturbing text and returns a mobile phone number as a string.
		/// </summary>
		/// <param name="text">The text to clean.</param>
		/// <returns>The cleaned string.</returns>
		/// <example>CleanMobilePhoneNumber("011 12 34 56");</example>
		public static string CleanMobilePhoneNumber(string text)
		{
			text = text.Replace("  ", " ").Replace("  ", " ").Replace("  ", " ").Replace("  ", " ").Trim();

			// Unlike CleanPhoneNumber, dashes are removed too, so the result is the optional plus
			// sign followed by digits only.
			return text.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Replace(".", "");
		}

		/// <summary>
		/// Determines whether the specified text is a valid name.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns>
		/// 	<c>true</c> if the specified text is a valid name; otherwise, <c>false</c>.
		/// </returns>
		public static bool IsValidName(string text)
		{
      // The result is inverted: a name is accepted if it does not look like a number. Empty text
      // is also accepted, because the number pattern needs at least one digit.
      return !Regex.IsMatch(text, generalNamePattern);
		}

    /// <summary>
    /// Determines whether the specified text is a valid first name.
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid first name; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidFirstName(string text)
    {
      return Regex.IsMatch(text, firstNamePattern);
    }

    /// <summary>
    /// Determines whether the specified text is a valid last name.
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid last name; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidLastName(string text)
    {
      return Regex.IsMatch(text, lastNamePattern);
    }

    /// <summary>
    /// Determines whether the specified text is a valid full name.
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid full name; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidFullName(string text)
    {
      return Regex.IsMatch(text, fullNamePattern);
    }

    /// <summary>
    /// Determines whether the specified text is a valid host title.
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid host title; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidHost(string text)
    {
      return Regex.IsMatch(text, hostPattern);
    }

    /// <summary>
    /// Determines whether the specified text is a valid address.
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid address; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidAddress(string text)
    {
      return Regex.IsMatch(text, addressPattern);
    }

		/// <summary>
		/// Removes disturbing text and returns a post code as a string.
		/// </summary>
		/// <param name="text">The text to clean</param>
		/// <param name="countryCode">The country code, e.g. "se".</param>
		/// <returns>The cleaned string.</returns>
		/// <example>CleanPostCode("110 20", "se");</example>
		public static string CleanPostCode(string text, string countryCode)
		{
			// A null countryCode throws. Country codes are matched without regard to case.
			switch (countryCode.ToLower())
			{
				case "se":
					return text.Replace(" ", "").Replace("-", "");
				case "dk":
					return text.Replace(" ", "").Replace("-", "");
				case "fi":
					return text.Replace(" ", "").Replace("-", "");
				case "no":
					return text.Replace(" ", "").Replace("-", "");
				default:
					return text;
			}
		}

		/// <summary>
		/// Gets a post code example based on the specified country code.
		/// </summary>
		/// <param name="countryCode">The country code, e.g. "se".</param>
		/// <returns></returns>
		public static string GetPostcodeExample(string countryCode)
		{
			switch (countryCode.ToLower())
			{
				case "se":
					return "21134";
				case "dk":
					return "3245";
				case "fi":
					return "01631";
				case "no":
					return "1346";
				default:
					return "12345";
			}
		}

    /// <summary>
    /// Determines whether the specified text is a valid post code.
    /// Supported countries: SE, FI, DK, NO
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <param name="countryCode">The country.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid post code; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidPostCode(string text, string countryCode)
    {
			switch (countryCode.ToLower())
			{
				case "se":
					// Swedish post codes must be five digits that do not start with 0, with no
					// space. Clean the text with CleanPostCode first.
					return Regex.IsMatch(text, postCodePatternSwedish);
				case "dk":
					return Regex.IsMatch(text, postCodePatternDanish);
				case "fi":
					return Regex.IsMatch(text, postCodePatternFinish);
				case "no":
					return Regex.IsMatch(text, postCodePatternNorway);
				default:
					// Unknown countries need a word character followed by 2 to 16 more characters.
					return Regex.IsMatch(text, postCodePattern);
			}
    }

    /// <summary>
    /// Determines whether the specified text is a valid city.
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is a valid city; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidCity(string text)
    {
      return Regex.IsMatch(text, cityPattern);
    }

    /// <summary>
    /// Determines whether the specified string is empty.
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string is empty; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsEmpty(string text)
    {
      // Text made up only of whitespace counts as empty.
      return (text == null || text.Trim().Length == 0);
    }

    /// <summary>
    /// Confirms (and corrects if applicable) the format of a registration number. 
    /// </summary>
    /// <param name="number">Registration number to clean.</param>
    /// <param name="format">Registration number format to clean for.</param>
    /// <param name="removeDashes">Determine if you want to remove dashes for civic- and organization registration numbers.</param>
    /// <returns></returns>
    public static string CleanRegistrationNumber(string number, RegistrationNumberFormat format, bool removeDashes)
    {
      // Null and values shorter than six characters are returned as they are, without removing
      // dashes or whitespace.
      if (number == null || number.Length < 6)
      {
        return number;
      }

      switch (format)
      {
        case RegistrationNumberFormat.CivicSwedish:
          number = CleanRegistrationNumber(number);
          // A ten-digit civic number is returned without a dash even when removeDashes is false.
          // Only the twelve-digit form gets one.
          if (number.Length == 10)
          {
            return number;
          }
          else if (!removeDashes && number.Length == 12)
          {
            // The dash goes after the eight-digit date part. Example "191212121212" becomes
            // "19121212-1212".
            number = number.Substring(0, 8) + "-" + number.Substring(8, 4);
          }
          return number;

        case RegistrationNumberFormat.CivicBirthdate:
          number = CleanRegistrationNumber(number);
          return number;

        case RegistrationNumberFormat.CompanySwedish:
          number = CleanRegistrationNumber(number);
          if (!removeDashes && number.Length == 10)
          {
            // Ten-digit company numbers get a dash after six digits. Example "5560000000" becomes
            // "556000-0000".
            number = number.Substring(0, 6) + "-" + number.Substring(6, 4);
          }
          else if (!removeDashes && number.Length == 12)
          {
            number = number.Substring(0, 8) + "-" + number.Substring(8, 4);
          }
          return number;

        case RegistrationNumberFormat.Unknown:
          // Trim registration number 
          if (removeDashes)
          {
            // Unknown formats are only stripped of separators on request. Otherwise only the outer
            // whitespace is trimmed.
            number = CleanRegistrationNumber(number);
          }
          return number.Trim();

        default:
          throw new NotSupportedException(format.ToString());
      }

    }

    /// <summary>
    /// Beräknar kontrollsiffran för de nio första siffrorna (ÅÅMMDDNNN) i ett svenskt personnummer.
    /// </summary>
    /// <param name="nummer">De nio siffror som kontrollsiffran ska beräknas för.</param>
    /// <returns>Kontrollsiffran, eller det angivna värdet oförändrat om det inte har nio tecken.</returns>
    public static string SkapaKontrollSiffra(string nummer)
    {
      int i;
      int summa = 0;
      string viktadNummer = string.Empty;

      // Endast nummer med nio siffror kan beräknas.
      if (nummer == null || nummer.Length != 9)
      {
        // A null value or one whose length is not nine is returned unchanged, so callers can't
        // tell it apart from a computed digit by type alone.
        return (nummer);
      }

      // Viktning av talet med 2 i alternerande positioner.
      for (i = 0; i < nummer.Length; i++)
      {
        // Even indexes (the first, third, ... digit) are doubled. A product of 10 or more adds two
        // characters to the string, so its digits are summed separately in the next loop.
        if ((i % 2) == 0)
        {
          // int.Parse throws FormatException if the nine characters include anything other than a
          // digit.
          viktadNummer += (int.Parse(nummer.Substring(i, 1)) * 2).ToString();
        }
        else
        {
          viktadNummer += nummer.Substring(i, 1);
        }
      }

      // Summering av talets siffror i alla positioner.
      for (i = 0; i < viktadNummer.Length; i++)
      {
        summa += int.Parse(viktadNummer.Substring(i, 1));
      }

      // Numret reduceras och lämplig kontrollsiffra returneras.
      string temp = summa.ToString();

      // The weighted digit sum is at most 81 (nine digits of at most 9), so it has one or two
      // digits and this picks its last digit. Example "811218987": the weighted digits
      // 16,1,2,2,2,8,18,8,14 sum to 44, so the check digit is (10-4)%10 = 6. A sum ending in 0
      // gives 0.
      return ((10 - int.Parse(temp.Substring(temp.Length == 1 ? 0 : 1, 1))) % 10).ToString();
    }

    /// <summary>
    /// Removes disturbing text and returns a registration number as a string.
    /// </summary>
    /// <param name="number">The text to clean</param>
    /// <returns>The cleaned string.</returns>
    /// <example>CleanRegistrationNumber("556000-0000");</example>
    public static string CleanRegistrationNumber(string number)
    {
      // Removes dashes, slashes, spaces and tabs. A null number throws.
      return number.Replace("-", "").Replace("/", "").Replace(" ", "").Replace("\t", "").Trim();
    }

    /// <summary>
    /// Determines whether the specified string has a value.
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <returns>
    /// 	<c>true</c> if the specified string has a value; otherwise, <c>false</c>.
    /// </returns>
    public static bool HasValue(string text)
    {
      return IsEmpty(text) == false;
    }

    /// <summary>
    /// Trims the specified string.
    /// </summary>
    /// <param name="text">The text to evaluate.</param>
    /// <returns>The trimmed string, or null if the string is null.</returns>
    public static string CleanEmpty(string text)
    {
      if (text != null)
      {
        // A string of only whitespace becomes empty, not null.
        return text.Trim();
      }

      return null;
    }

    #endregion

    #region Protected Static Methods
    /// <summary>
    /// Gets the predefined regular expression for date.
    /// </summary>
    protected static string GetDateRegex()
		{
			return datePattern;
		}

		/// <summary>
		/// Gets the predefined regular expression for date and time.
		/// </summary>
		protected static string GetDateTimeRegex()
		{
			return dateTimePattern;
		}

    /// <summary>
    /// Gets the predefined regular expression for year-only validation.
    /// </summary>
    protected static string GetYearRegex()
    {
      return yearPattern;
    }

    /// <summary>
    /// Gets the predefined regular expression for integer validation.
    /// </summary>
    protected static string GetIntRegex()
    {
      return intPattern;
    }

    /// <summary>
    /// Gets the predefined regular expression for decimal validation.
    /// </summary>
    protected static string GetDecimalRegex()
    {
      return decimalPattern;
    }


    /// <summary>
    /// Gets the predefined regular expression for number validation.
    /// </summary>
    protected static string GetNumberRegex()
    {
			return numberPattern;
    }

    /// <summary>
    /// Gets the predefined regular expression for email adress validation.
    /// </summary>
    protected static string GetEmailRegex()
    {
			return emailPattern;
    }

    /// <summary>
    /// Gets the predefined regular expression for time validation.
    /// </summary>
    protected static string GetTimeRegex()
    {
			return timePattern;
    }

    #endregion

    #region Constructor
    /// <summary>
    /// Prevents a default instance of the <see cref="RegularExpression"/> class from being created..
    /// </summary>
    protected RegularExpression()
    {
    }
    #endregion
  }
}
