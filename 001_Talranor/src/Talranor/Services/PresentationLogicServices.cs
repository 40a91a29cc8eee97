/*
 * Turns dates, times, time spans, numbers, money, Swedish-style identity and date numbers, SQL
 * LIKE patterns, byte and bit sizes and booleans into display strings, and parses a year-month
 * period back into a DateTime. Nullable overloads mostly check HasValue and hand the value to the
 * non-nullable overload. Null, the sentinel dates and the DecimalMoneySynteticMax amount usually
 * produce null rather than text. No format call passes a provider, so separators and digits follow
 * the current culture. The only shared state is the read-only sentinel fields and format
 * constants, so calls can come in any order.
 */
using System;
using Talranor.Text;
using System.Data.SqlTypes;
using System.Linq;
using System.Globalization;

namespace Talranor.Services
{
    public class PresentationLogicServices
    {
		#region Static Properties & Variables

		/// <summary>
		/// Sentinel days that IsNullDate treats as "no date". Date00010101 is DateTime.MinValue's
		/// day, and SqlDateTime.MinValue is 1753-01-01.
		/// </summary>
		public static readonly DateTime Date00010101 = new(1, 1, 1);
		public static readonly DateTime Date19000101 = new(1900, 1, 1);
		public static readonly DateTime Date19500101 = new(1950, 1, 1);
		public static readonly DateTime Date99991231 = new(9999, 12, 31);
		public static readonly DateTime DateSqlDateTimeMin = SqlDateTime.MinValue.Value;

        /// <summary>
        /// Sentinel amount. Each decimal formatter that compares against it returns null for it,
        /// just as it does for null.
        /// </summary>
        public static readonly decimal DecimalMoneySynteticMax = 100000000000000m;

        /// <summary>
        /// Math.Round on decimal throws ArgumentOutOfRangeException above 28 digits, so GetYta
        /// clamps its decimals argument to this value.
        /// </summary>
        public static readonly int MathRoundDecimalDigitsMax = 28;

        #endregion

        #region Const Strings

        /// <summary>
        /// With ',' as the group separator, 1234567 formats as "1,234,567". The '#' digits drop
        /// leading zeros, while the final '0' still prints "0" for zero. Patterns ending in ".##"
        /// or ".####" drop trailing zeros, while ".00" always shows two decimals.
        /// </summary>
        public const string PercentFormatting = "{0:###,###,###,##0}";
		public const string PercentDecimalFormatting = "{0:###,###,###,##0.00}";
		public const string PercentTrimmedDecimalFormatting = "{0:###,###,###,##0.##}";
		public const string CurrencyFormatting = "{0:###,###,###,##0}";
		public const string NumberFormatting = "{0:###,###,###,###,###,###,##0}";
        public const string NumberWithDecimalsFormatting = "{0:###,###,###,###,###,###,##0.00}";
		/// <summary>
		/// Has no grouping and shows at most two decimals, so 3.10 gives "3.1" and 3.456 gives
		/// "3.46".
		/// </summary>
		public const string NumberWithDecimalsTruncateFormatting = "{0:0.##}";
		public const string CurrencyDecimalFormatting = "{0:###,###,###,##0.00}";
		public const string CurrencyFourDecimalFormatting = "{0:###,###,###,##0.####}";
		public const string DateFormattingString = "{0:yyyy-MM-dd}";
		public const string ShortDateFormattingString = "{0:yy-MM-dd}";
		public const string DateTimeFormattingString = "{0:yyyy-MM-dd HH:mm}";
		public const string DateTimeWithSecondsFormattingString = "{0:yyyy-MM-dd HH:mm:ss}";
		public const string PeriodDateFormattingString = "{0:yyyy-MM}";
		public const string ShortPeriodDateFormattingString = "{0:yy-MM}";
		public const string TimeFormattingString = "{0:HH:mm}";
		public const string TimeWithSecondsFormatingString = "{0:HH:mm:ss}";
		public const string MonthDateFormattingString = "{0:MM-dd}";
		public const string DateMonthFormattingString = "{0:dd/MM}";
		public const string YearFormattingString = "{0:yyyy}";

        #endregion

        #region Methods

        #region Dates to String

        public static string GetYearString(DateTime dateTime)
		{
			return string.Format(YearFormattingString, dateTime);
		}

		public static string GetYearString(DateTime? dateTime)
		{
			if (!dateTime.HasValue) return null;
			return GetYearString(dateTime.Value);
		}

		public static string GetPeriodDateString(DateTime dateTime)
		{
			// Only the exact midnights of DateTime.MinValue and of 9999-12-31 return null here.
			// Other sentinels such as 1900-01-01 format as "1900-01".
			if (dateTime == DateTime.MinValue.Date || dateTime == DateTime.MaxValue.Date) return null;
			return string.Format(PeriodDateFormattingString, dateTime);
		}

		public static string GetPeriodDateString(DateTime? dateTime)
		{
			if (!dateTime.HasValue) return null;
			return GetPeriodDateString(dateTime.Value);
		}

		/// <summary>
		/// A whole-month boundary shows as "yyyy-MM". A from-date of 2024-03-01 gives "2024-03", a
		/// to-date of 2024-02-29 gives "2024-02", and a from-date of 2024-03-15 gives "2024-03-15".
		/// </summary>
		public static string GetDateStringDateWhenNeeded(DateTime? dateTime, bool isToDate = false)
		{
			if (!dateTime.HasValue) return null;

			if (!isToDate && dateTime.Value.Day == 1) return GetPeriodDateString(dateTime);

			// A to-date on the last day of its month counts as a month boundary.
			if (isToDate && dateTime.Value.Day == DateTime.DaysInMonth(dateTime.Value.Year, dateTime.Value.Month)) return GetPeriodDateString(dateTime);

			// Dates that are not on a month boundary go to GetDateString, which also returns null
			// for IsNullDate sentinels.
			return GetDateString(dateTime);
		}

		public static string GetShortPeriodDateString(DateTime dateTime)
		{
			return string.Format(ShortPeriodDateFormattingString, dateTime);
		}

		public static string GetShortPeriodDateString(DateTime? dateTime)
		{
			if (!dateTime.HasValue) return null;
			return GetShortPeriodDateString(dateTime.Value);
		}

		/// <summary>
		/// Returns the first day of the parsed month. For example, "20240315" becomes "2024-03-15"
		/// through InsertDateNrHyphen, splits into year 2024 and month 3, and yields 2024-03-01.
		/// "2024-3" also works because each piece is parsed as an integer.
		/// </summary>
		public static DateTime GetPeriodDateFromString(string period)
		{
			try
			{
				// A six-digit input such as "202403" is read as year and month, "2024-03".
				period = period != null && period.Length == 6 && period.All(char.IsDigit) ? period.Insert(4, "-") : InsertDateNrHyphen(period);
				// Pieces after the month are ignored. A missing month piece throws
				// IndexOutOfRangeException, and a month outside 1 to 12 makes the DateTime
				// constructor throw; both land in the catch below.
				int year = int.Parse(period.Split(new char[] { '-' })[0]);
				int month = int.Parse(period.Split(new char[] { '-' })[1]);
				// Years up to and including 1950 are rejected even when the month is valid.
				if (year <= 1950) throw new HumanErrorException("Fyll i en giltig period (åååå-mm) större än 1950.");
				return new DateTime(year, month, 1);
			}
			catch
			{
				// Null input also ends here: InsertDateNrHyphen returns null, and the Split call
				// then throws NullReferenceException.
				throw new HumanErrorException("Fyll i en giltig period (åååå-mm).");
			}
		}

		/// <summary>
		/// IsNullDate maps null and every sentinel day to null, so sentinel dates never appear as
		/// text.
		/// </summary>
		public static string GetDateString(DateTime dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(DateFormattingString, dateTime);
		}

		public static string GetDateString(DateTime? dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(DateFormattingString, dateTime.Value);
		}

		public static string GetShortDateString(DateTime? dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(ShortDateFormattingString, dateTime.Value);
		}

		public static string GetMonthDateString(DateTime dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(MonthDateFormattingString, dateTime);
		}

		public static string GetDateMonthString(DateTime dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(DateMonthFormattingString, dateTime);
		}

		public static string GetMonthDateString(DateTime? dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(MonthDateFormattingString, dateTime.Value);
		}

		public static string GetDateTimeString(DateTime dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(DateTimeFormattingString, dateTime);
		}

		public static string GetDateTimeString(DateTime? dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(DateTimeFormattingString, dateTime);
		}

		/// <summary>
		/// Only HasValue is tested here, and the non-nullable overload then applies IsNullDate.
		/// </summary>
		public static string GetDateTimeWithSecondsString(DateTime? dateTime)
		{
			if (dateTime.HasValue) return GetDateTimeWithSecondsString(dateTime.Value);

			return null;
		}

		public static string GetDateTimeWithSecondsString(DateTime dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(DateTimeWithSecondsFormattingString, dateTime);
		}

		public static string GetDateTimeWithSecondsTrimString(DateTime? dateTime)
		{
			if (dateTime.HasValue) return GetDateTimeWithSecondsTrimString(dateTime.Value);

			return null;
		}

		/// <summary>
		/// Seconds are shown only when the time of day is not exactly midnight. 2024-03-15 00:00
		/// gives "2024-03-15", while half a millisecond past midnight gives "2024-03-15 00:00:00"
		/// because any fraction counts.
		/// </summary>
		public static string GetDateTimeWithSecondsTrimString(DateTime dateTime)
		{
			if (IsNullDate(dateTime)) return null;

			if (dateTime.TimeOfDay.TotalMilliseconds > 0) return GetDateTimeWithSecondsString(dateTime);

			return GetDateString(dateTime);
		}

		/// <summary>
		/// The IsNullDate check returns for null before dateTime.Value is read.
		/// </summary>
		public static string GetDateTimeTrimString(DateTime? dateTime)
		{
			if (IsNullDate(dateTime)) return null;

			if (dateTime.Value.TimeOfDay.TotalMilliseconds > 0) return GetDateTimeString(dateTime);

			return GetDateString(dateTime);
		}

		public static string GetTimeString(DateTime dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(TimeFormattingString, dateTime);
		}

		public static string GetTimeWithSecondsString(DateTime dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(TimeWithSecondsFormatingString, dateTime);
		}

		/// <summary>
		/// Uses the largest unit that fits and truncates the count. 400 days gives "1 year", 100
		/// days gives "3 months" (100/30), 60 days stays "60 days", 1.5 days gives "1 day", exactly
		/// one day gives "yesterday", 12 hours gives "12 hours", 90 minutes gives "90 minutes", 30
		/// seconds gives "less than a minute" and 5 seconds gives "moments ago".
		/// </summary>
		public static string GetAge(TimeSpan? age, bool appendAgo = false)
		{
			if (!age.HasValue) return null;
			// appendAgo adds " ago " with a trailing space, and only to the counted units; the
			// fixed phrases never get it. A negative span passes every test and returns the
			// TimeSpan's own ToString text.
			return age.Value.TotalDays > 365
				? (int)(age.Value.TotalDays / 365) + ((int)(age.Value.TotalDays / 365) == 1 ? " year" : " years") + (appendAgo ? " ago " : "")
				: age.Value.TotalDays > 90
					? (int)(age.Value.TotalDays / 30) + ((int)(age.Value.TotalDays / 30) == 1 ? " month" : " months") + (appendAgo ? " ago " : "")
					: age.Value.TotalDays > 1
						? (int)age.Value.TotalDays + ((int)age.Value.TotalDays == 1 ? " day" : " days") + (appendAgo ? " ago " : "")
						: age.Value.TotalDays == 1
							? "yesterday"
							: age.Value.TotalHours > 2
								? (int)age.Value.TotalHours + ((int)age.Value.TotalHours == 1 ? " hour" : " hours") + (appendAgo ? " ago " : "")
								: age.Value.TotalMinutes >= 1
									? (int)age.Value.TotalMinutes + ((int)age.Value.TotalMinutes == 1 ? " minute" : " minutes") + (appendAgo ? " ago " : "")
									: age.Value.TotalSeconds >= 20
										? "less than a minute"
										: age.Value.TotalSeconds >= 0
											? "moments ago"
											: age.ToString();
		}

		public static string GetTimeSpanString(TimeSpan? t)
		{
			return !t.HasValue ? null : GetTimeSpanString(t.Value);
		}

		public static string GetTimeSpanString(TimeSpan t)
		{
			// Days round up, while hours, minutes and seconds round to nearest. 2.1 days gives "3
			// dagar", 26 hours gives "26 h", 200 seconds gives "3 min" and 100 seconds gives "100
			// s". Negative spans end in the seconds branch.
			return t.TotalDays > 2
				? (int)Math.Ceiling(t.TotalDays) + " dagar"
				: t.TotalHours > 2
					? (int)Math.Round(t.TotalHours) + " h"
					: t.TotalMinutes > 2 ? (int)Math.Round(t.TotalMinutes) + " min" : (int)Math.Round(t.TotalSeconds) + " s";
		}

		public static string GetTimeSpanStringLång(TimeSpan? t)
		{
			if (!t.HasValue) return null;

			// Months are rounded and every other count is truncated. 91 days divided by the month
			// divisor is 2.99, which gives "3 månader". 45 days gives "45 dagar", 36 hours gives
			// "36 timmar", and 90 seconds gives the fixed one-minute string.
			return t.Value.TotalDays > 60
				? (int)Math.Round(t.Value.TotalDays / 30.416666666666668) + " månader"
				: t.Value.TotalDays >= 2
					? (int)t.Value.TotalDays + " dagar"
					: t.Value.TotalHours >= 2
						? (int)t.Value.TotalHours + " timmar"
						: t.Value.TotalMinutes >= 1
							? (int)t.Value.TotalMinutes == 1 ? "1 minut" : (int)t.Value.TotalMinutes + " minuter"
							: (int)t.Value.TotalSeconds == 1 ? "1 sekund" : (int)t.Value.TotalSeconds + " sekunder";
		}

		public static string GetTimeSpanStringMilliseconds(TimeSpan t)
		{
			// Each unit truncates instead of rounding, so 2.9 days gives "2 dagar" and 1.5 seconds
			// gives "1 s". Spans of one second or less print three decimals in the current
			// culture, so 0.25 seconds gives "0.250 s" where '.' is the separator.
			if (t.TotalDays > 2) return (int)t.TotalDays + " dagar";

			if (t.TotalHours > 2) return (int)t.TotalHours + " h";

			if (t.TotalMinutes > 2) return (int)t.TotalMinutes + " min";

			if (t.TotalSeconds > 1) return (int)t.TotalSeconds + " s";

			return t.TotalSeconds.ToString("0.000") + " s";
		}

		public static string GetTimeSpanStringInternational(TimeSpan t)
		{
			if (t.TotalDays > 2) return (int)Math.Ceiling(t.TotalDays) + " days";

			// The hour branch also catches whole hours of 60 minutes or more. 60 minutes gives "1
			// hour" and exactly 120 minutes gives "2 hours". 90 minutes has a remainder of 30, so
			// it gives "90 minutes", and 119.6 minutes has a remainder that rounds to 60, so it
			// gives "120 minutes".
			if (t.TotalHours > 2 || t.TotalMinutes >= 60 && Math.Round(t.TotalMinutes % 60) == 0)
			{
				int h = (int)Math.Round(t.TotalHours);
				return h + (h == 1 ? " hour" : " hours");
			}

			return t.TotalMinutes > 2 ? (int)Math.Round(t.TotalMinutes) + " minutes" : (int)Math.Round(t.TotalSeconds) + " seconds";
		}

		public static string GetTimeString(DateTime? dateTime)
		{
			if (IsNullDate(dateTime)) return null;
			return string.Format(TimeFormattingString, dateTime.Value);
		}

		public static bool IsNullDate(DateTime date)
		{
			// The comparison uses the Date part, so any time of day on a sentinel day also counts
			// as empty.
			return date.Date == Date00010101 || date.Date == Date19000101 || date.Date == Date19500101 || date.Date == Date99991231 || date.Date == DateSqlDateTimeMin;
		}

		public static bool IsNullDate(DateTime? date)
		{
			// Null counts as a null date, which lets nullable formatters rely on this single
			// check.
			return !date.HasValue || IsNullDate(date.Value);
		}

        /// <summary>
        /// Calculates if a year is a leap year or not
        /// </summary>
        /// <param name="year">Year to check</param>
        /// <returns>True if leap year otherwise false</returns>
        public static bool IsLeapYear(int year)
        {
            if (year % 4 == 0)
            {
                // Century years are leap years only when divisible by 400, so 1900 is not a leap
                // year while 2000 and 2024 are.
                if (year % 100 == 0 && year % 400 != 0) return false;

                return true;
            }
            
            return false;
        }

        public static string GetDateStringWith1950(DateTime dateTime)
        {
            if (IsNullDateWith1950(dateTime)) return null;
            return string.Format(DateFormattingString, dateTime);
        }

        public static string GetDateStringWith1950(DateTime? dateTime)
        {
            if (IsNullDateWith1950(dateTime)) return null;
            return string.Format(DateFormattingString, dateTime.Value);
        }

        public static string GetMonthDateStringWith1950(DateTime dateTime)
        {
            if (IsNullDateWith1950(dateTime)) return null;
            return string.Format(MonthDateFormattingString, dateTime);
        }

        public static string GetMonthDateStringWith1950(DateTime? dateTime)
        {
            if (IsNullDateWith1950(dateTime)) return null;
            return string.Format(MonthDateFormattingString, dateTime.Value);
        }

        public static string GetDateTimeStringWith1950(DateTime dateTime)
        {
            if (IsNullDateWith1950(dateTime)) return null;
            return string.Format(DateTimeFormattingString, dateTime);
        }

        public static string GetDateTimeStringWith1950(DateTime? dateTime)
        {
            if (IsNullDateWith1950(dateTime)) return null;
            return string.Format(DateTimeFormattingString, dateTime);
        }

        public static string GetDateTimeWithSecondsStringWith1950(DateTime dateTime)
        {
            if (IsNullDateWith1950(dateTime)) return null;
            return string.Format(DateTimeWithSecondsFormattingString, dateTime);
        }

        public static string GetTimeStringWith1950(DateTime dateTime)
        {
            if (IsNullDateWith1950(dateTime)) return null;
            return string.Format(TimeFormattingString, dateTime);
        }

        public static string GetTimeStringWith1950(DateTime? dateTime)
        {
            if (IsNullDateWith1950(dateTime)) return null;
            return string.Format(TimeFormattingString, dateTime.Value);
        }

        public static bool IsNullDateWith1950(DateTime date)
        {
            // Unlike IsNullDate, this compares the whole value, so only midnight matches and
            // 1900-01-01 08:00 is still formatted. 9999-12-31 is not in this set, so it formats
            // normally in the With1950 family.
            return date == Date19000101 || date == Date19500101 || date == DateSqlDateTimeMin || date == DateTime.MinValue;
        }

        public static bool IsNullDateWith1950(DateTime? date)
        {
            return !date.HasValue || IsNullDateWith1950(date.Value);
        }

        #endregion

        #region Decimals to String

        public static string GetPercentDecimalString(decimal? value)
        {
            // The value is not scaled, because the pattern has no '%' specifier and the sign is
            // appended as text. 12.5 gives "12.50%", but 0.125 gives "0.13%".
            if (value == null || value == DecimalMoneySynteticMax) return null;
            return string.Format(PercentDecimalFormatting, value.Value) + "%";
        }

        public static string GetPercentTrimmedDecimalFormattingString(decimal? value)
        {
            if (value == null || value == DecimalMoneySynteticMax) return null;
            return string.Format(PercentTrimmedDecimalFormatting, value.Value);
        }

		/// <summary>
		/// This method does not compare against the sentinel, so DecimalMoneySynteticMax is
		/// formatted as a number. The value rounds to a whole number, so 12.6 gives "13%".
		/// </summary>
		public static string GetPercentString(decimal? value)
		{
			if (!value.HasValue) return null;
			return string.Format(PercentFormatting, value) + "%";
		}

        public static string GetNumberString(long? value)
		{
			if (!value.HasValue) return null;
			return string.Format(NumberFormatting, value);
		}

		public static string GetNumberStringShortenUnitPefix(long? value)
		{
			if (!value.HasValue) return null;
			// Integer division truncates. 12,345,678 gives "12m", 9,999,999 gives "9,999k", 12,345
			// gives "12k" and 9,999 stays "9,999".
			if (value >= 10000000) return string.Format(NumberFormatting, value / 1000000) + "m";
			if (value >= 10000) return string.Format(NumberFormatting, value / 1000) + "k";
			return string.Format(NumberFormatting, value);
		}

		public static string GetNumberStringAutoDecimals(decimal? value)
		{
			const int halfDiff = 1;
			if (value == null || value == DecimalMoneySynteticMax) return null;
			// Because halfDiff is 1, the remainder test asks whether the value has a fractional
			// part. 12.00m gives "12" and 3.456m gives "3.46".
			if ((value % halfDiff) == 0) return string.Format(NumberFormatting, value);
			return string.Format(NumberWithDecimalsFormatting, value);
		}

		public static string GetNumberStringAutoTruncateDecimals(decimal? value)
		{
			if (value == null || value == DecimalMoneySynteticMax) return null;
			return string.Format(NumberWithDecimalsTruncateFormatting, value);
		}

        public static string GetNumberStringDecimals(decimal? value)
        {
            if (value != null && value != DecimalMoneySynteticMax) return string.Format(NumberWithDecimalsFormatting, value);
            return null;
        }

		public static string GetCurrencyString(decimal money)
		{
			return money != DecimalMoneySynteticMax ? string.Format(CurrencyFormatting, money) : null;
		}

        public static string GetCurrencyDecimalString(decimal? money)
        {
            if (money == null || money == DecimalMoneySynteticMax) return null;
            return string.Format(CurrencyDecimalFormatting, money);
        }

        public static string GetCurrencyDecimalStringWhenNeeded(decimal? money)
        {
            const int halfDiff = 1;
            if (money == null || money == DecimalMoneySynteticMax) return null;
            if ((money % halfDiff) != 0) return string.Format(CurrencyDecimalFormatting, money);
            return string.Format(CurrencyFormatting, money);
        }
        
        /// <summary>
        /// The value is multiplied by 100 to check for digits beyond the second decimal. 7 gives
        /// "7", 1.5 gives "1.50" since 150 is whole, 1.2345 gives "1.2345" and 1.23456 gives
        /// "1.2346".
        /// </summary>
        public static string GetCurrencyDecimalStringWhenNeededFourDecimals(decimal? money)
        {
            const int halfDiff = 1;
            const int percentOfDiff = 100;
            if (money == null || money == DecimalMoneySynteticMax) return null;
            if ((money % halfDiff) != 0)
            {
                if ((money * percentOfDiff) % halfDiff != 0) return string.Format(CurrencyFourDecimalFormatting, money);
                return string.Format(CurrencyDecimalFormatting, money);
            }
            return string.Format(CurrencyFormatting, money);
        }

        public static string GetCurrencyFourDecimalString(decimal? money)
        {
            if (money != null && money != DecimalMoneySynteticMax) return string.Format(CurrencyFourDecimalFormatting, money);
            return null;
        }

        public static string GetCurrencyString(decimal? money, short numberofDecimals)
		{
			if (money == null || money == DecimalMoneySynteticMax) return null;
			// The value is rounded first and then formatted without decimals. 1234.567 with 2
			// decimals becomes 1234.57, which prints as "1,235".
			return money != DecimalMoneySynteticMax ? string.Format(CurrencyFormatting, Math.Round(money.Value, numberofDecimals)) : null;
		}

        public static string GetCurrencyString(decimal? money)
        {
            if (money != null && money != DecimalMoneySynteticMax) return string.Format(CurrencyFormatting, money);
            return null;
        }

        public static string GetShortCurrencyString(decimal money)
		{
			// Shown in thousands: 1,234,567 becomes 1234.567 and prints as "1,235". This overload
			// divides before GetCurrencyString checks the sentinel, so the quotient is never the
			// sentinel.
			return GetCurrencyString(money / 1000);
		}

		public static string GetShortCurrencyString(decimal? money)
		{
			const decimal div = 1000;
            if (money == null || money == DecimalMoneySynteticMax) return null;
            return GetCurrencyString(money / div);
		}

		public static string GetDoubleDecimalStringWhenNeeded(double? value)
		{
			const decimal halfDiff = 1;
			if (value == null || value == double.MaxValue) return null;
			// Fractional doubles use double.ToString without grouping, so 1234.5 gives "1234.5".
			// Whole values are grouped, so 1234 gives "1,234".
			if (value % (double)halfDiff != 0) return value.ToString();
			return string.Format(CurrencyFormatting, value);
		}

        #endregion

        #region Data Type Manipulation

        public static string GetTheNumbers(string inputVal)
		{
			// char.IsNumber also accepts non-ASCII numeric characters, not only 0 to 9. "ab12-3"
			// gives "123", and null input throws on Length.
			var result = new System.Text.StringBuilder(inputVal.Length);

			for (var i = 0; i < inputVal.Length; i++)
				if (char.IsNumber(inputVal, i))
					result.Append(inputVal[i]);

			return result.ToString();
		}

		/// <summary>
		/// Only whitespace is removed, so existing hyphens change the length and the input is then
		/// returned as it is. Ten characters get the century of the latest date on or before today
		/// with those six digits. For example, "8001011234" gives "19800101-1234".
		/// </summary>
		public static string InsertPersonNrHyphen(string pNummer)
		{
			if (string.IsNullOrWhiteSpace(pNummer)) return pNummer;
			string cleaned = string.Concat(pNummer.Where(c => !char.IsWhiteSpace(c)));

			if (cleaned.Length == 12)
			{
				return cleaned.Insert(8, "-");
			}
			if (cleaned.Length == 10)
			{
				// Both strings are six fixed-width digits, so an ordinal comparison matches date
				// order within a century. A birth date later than today's yyMMdd would lie in the
				// future, so it gets "19".
				return (string.CompareOrdinal(cleaned.Substring(0, 6), DateTime.Today.ToString("yyMMdd", CultureInfo.InvariantCulture)) > 0 ? "19" : "20") + cleaned.Insert(6, "-");
			}
			return cleaned;
		}

		/// <summary>
		/// Whitespace is removed before the length test. "5560001234" gives "556000-1234", and
		/// twelve characters get the hyphen after the eighth. A whitespace-only input comes back as
		/// "".
		/// </summary>
		public static string InsertOrgNrHyphen(string orgNr)
		{
			if (string.IsNullOrEmpty(orgNr)) return orgNr;

			string cleaned = string.Concat(orgNr.Where(c => !char.IsWhiteSpace(c)));

			if (cleaned.Length == 10)
			{
				return cleaned.Insert(6, "-");
			}
			if (cleaned.Length == 12)
			{
				return cleaned.Insert(8, "-");
			}
			return cleaned;
		}

		public static string InsertDateNrHyphen(string date)
		{
			if (string.IsNullOrEmpty(date)) return date;
			// NumberStyles.Number with the current culture rejects letters and inner hyphens, so
			// input such as "2024-03" is returned unchanged.
			if (!decimal.TryParse(date, NumberStyles.Number, null, out _)) return date;

			if (date.Length == 8)
			{
				// The later position is inserted first so that index 4 still refers to the
				// original characters. "20240315" becomes "202403-15" and then "2024-03-15".
				date = date.Insert(6, "-");
				date = date.Insert(4, "-");
				return date;
			}
			if (date.Length == 6)
			{
				date = date.Insert(4, "-");
				// Six digits become two-digit groups, so "240315" becomes "24-03-15".
				date = date.Insert(2, "-");
				return date;
			}
			return date;
		}

		public static string GetHeltal(decimal? number)
		{
			if (number == null || number == DecimalMoneySynteticMax) return null;
			return GetHeltal(number.Value);
		}

		public static string GetHeltal(decimal number)
		{
			// Math.Round defaults to rounding half to even, so 2.5 gives "2" and 3.5 gives "4".
			// ToString uses the current culture.
			return number == DecimalMoneySynteticMax ? null : Math.Round(number, 0).ToString();
		}

		public static string GetYta(decimal? number)
		{
			if (number == null || number == DecimalMoneySynteticMax) return null;
			return GetYta(number.Value);
		}

        public static string GetYta(decimal number)
        {
            // Rounds to one decimal, half to even, so 2.25 gives "2.2" and 2.35 gives "2.4".
            return number == DecimalMoneySynteticMax ? null : Math.Round(number, 1).ToString();
        }

		public static string GetYta(decimal? number, int decimals)
		{
			if (number == null || number == DecimalMoneySynteticMax) return null;
			return GetYta(number.Value, decimals);
		}

        public static string GetYta(decimal number, int decimals)
        {
            if (number == DecimalMoneySynteticMax) return null;
            // Only the upper bound is clamped, so decimals must not be negative or Math.Round
            // throws.
            int actualDecimals = decimals > MathRoundDecimalDigitsMax ? MathRoundDecimalDigitsMax : decimals;
            return Math.Round(number, actualDecimals).ToString();
        }
        
		public static string GetSqlSearchStringInnerWildcard(string s)
		{
			// Empty input becomes "%", which matches everything. Other input becomes a prefix
			// match, so "ab*c" gives "ab%c%".
			if (string.IsNullOrEmpty(s)) return "%";

			return GetSqlSearchString(s) + "%";
		}

		public static string GetSqlSearchString(string s)
		{
			if (string.IsNullOrEmpty(s)) return null;

			// A '%' or '_' already in s passes through unchanged and also acts as a LIKE wildcard.
			return s.Replace('*', '%').Replace('?', '_');
		}

        public static string GetSqlSearchStringLeadingWildcard(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return "%";
            // The text is trimmed before both sides are wrapped, so " abc " gives "%abc%".
            return "%" + s.Trim().Replace('*', '%').Replace('?', '_') + "%";
        }

		#endregion

		#region Storage and Data transfer

		public static string GetByteSizeString(long? value)
		{
			return TextConvert.ToByteString(value);
		}

		public static string GetByteSizeString(double? value)
		{
			// The cast truncates toward zero, so 1536.9 becomes 1536 before it is converted.
			return TextConvert.ToByteString(value.HasValue ? (long)value.Value : (long?)null);
		}

		public static string GetByteSizeStringKilo(long? value)
		{
			return TextConvert.ToByteStringKilo(value);
		}

		public static string GetByteSizeStringKilo(double? value)
		{
			return TextConvert.ToByteStringKilo(value.HasValue ? (long)value.Value : (long?)null);
		}

		public static string GetBitSizeString(double? value)
		{
			return GetBitSizeString(value.HasValue ? (long)value.Value : (long?)null);
		}

        public static string GetBitSizeString(long? value)
	    {
	        if (value == null) return null;

	        // The Gbit tier needs strictly more than 0x2800000 bytes (41,943,040), while the Mbit
	        // tier starts at exactly 0x20000 (131,072). Each tier divides by its power of two,
	        // multiplies by 8 and rounds up.
	        const long gbitDivide = 0x2800000L;
        
	        if (value > gbitDivide)
	        {
	            // 100,000,000 bytes divided by 1,073,741,824 and multiplied by 8 is 0.745, which
	            // rounds up to "1 Gbit".
	            long gbit = (long)Math.Ceiling((value.Value / (decimal)0x40000000) * 8);
	            return gbit + " Gbit";
	        }

            const long mbitDivide = 0x20000;

            if (value >= mbitDivide)
	        {
                // 2,000,000 bytes divided by 1,048,576 and multiplied by 8 is 15.26, which rounds
                // up to "16 Mbit".
                long mbit = (long)Math.Ceiling((value.Value / (decimal)0x100000) * 8);
	            return mbit + " Mbit";
	        }

            // 1000 bytes gives 7.8, which rounds up to "8 Kbit". Zero gives "0 Kbit", and negative
            // sizes also end here.
            long Kbit = (long)Math.Ceiling((value.Value / (decimal)0x400) * 8);
	        return Kbit + " Kbit";
	    }
        #endregion

		#region Boolean/Bit to String

		public static string GetBitString(bool value)
		{
			return value ? "Ja" : "Nej";
		}

		public static string GetBitString(bool? value)
		{
			// Null gives null; otherwise the fixed word for true or false is returned.
			return !value.HasValue ? null : GetBitString(value.Value);
		}

		#endregion

		#region Truncated Fields

		public static string GetTruncatedString(string value, int maxLength)
		{
			// Null and empty values are returned as they are. maxLength must not be negative when
			// value is longer, or Substring throws.
			return string.IsNullOrEmpty(value) ? value : value.Length > maxLength ? value.Substring(0, maxLength) : value;
		}

		#endregion

		#endregion
	}
}
