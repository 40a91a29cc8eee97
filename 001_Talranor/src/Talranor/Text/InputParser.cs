/*
 * Validates Swedish civic registration numbers, birthdates and company numbers, and extracts the
 * date part of civic numbers. VerifyRegistrationNumber first cleans the input with
 * RegularExpression.CleanRegistrationNumber. It then runs a chain of checks chosen by format:
 * length, the pattern from RegularExpression.GetRegistrationNumber, a yyyyMMdd date from
 * 1900-01-01 up to now, and, for civic and company numbers, a mod-10 check digit from
 * IsValidMod10CheckSum. The first failing check returns its result, so the order of the checks
 * decides which message a caller sees. ParseRegistrationNumberDate repeats the same cleaning and
 * date rules but returns the date or null instead of a message. Every message exists in Swedish
 * and English, and Swedish is used for any other Språk value.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Talranor.Text
{
    public class InputParser
    {
        /// <summary>
        /// Returns a result whose Type is Godkänd, EjGodkänd, Ofullständigt or EjValiderad and
        /// whose Message is in the requested language. ErrorCode is set on every civic-number
        /// failure, but only on the incomplete case for company and unknown formats, and never on
        /// success.
        /// </summary>
        public static RegistrationNumberVerificationResult VerifyRegistrationNumber(string number, RegistrationNumberFormat format, Språk språk = Språk.Svenska)
        {
            // The cleaned value replaces the argument, so every later length, pattern and date
            // check works on the cleaned form. A null result here is caught by the length checks
            // below.
            number = RegularExpression.CleanRegistrationNumber(number, format, true);

            switch (format)
            {
                case RegistrationNumberFormat.CivicSwedish:
                    // Twelve characters are needed so the first eight can be read as yyyyMMdd and
                    // the rest can carry the check digit. Unlike the other formats, a short civic
                    // number is reported with type EjGodkänd rather than Ofullständigt, though its
                    // message says incomplete.
                    if (number == null || number.Length < 12)
                    {
						// Each switch on språk only chooses the message text; the type and error
						// code are the same in all of its branches.
						switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Ofullständigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incomplete official number", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Ofullständigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
						}
					}
                    
                    // The pattern check runs before the date parse, and the length check has
                    // already passed, so by the time Substring(0, 8) is called the string has at
                    // least twelve characters.
                    if (! Regex.IsMatch(number, RegularExpression.GetRegistrationNumber(format)))
                    {
						switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect official number", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
						}
					}
                   
                    DateTime dateTime;

                    // The first eight characters must form a real calendar date in the invariant
                    // culture; for example 20230230 fails here because February has no 30th.
                    if (!DateTime.TryParseExact(number.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                    {
						switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect official number", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
						}
					}
                        

                    // Dates before 1900-01-01 are rejected, so a number starting 18991231 fails
                    // even though it parses.
                    if (dateTime < new DateTime(1900, 1, 1))
                    {
						switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect official number", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
						}
					}
                        

                    // DateTime.Now is local time and includes the time of day, so today's date (at
                    // midnight) passes, and only dates from tomorrow on are rejected.
                    if (dateTime > DateTime.Now)
                    {
						switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect official number", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
						}
					}
                    
                    // The check digit is tested last, after the date is known to be valid;
                    // IsValidMod10CheckSum drops the two leading century digits of a
                    // twelve-character number.
                    if (!IsValidMod10CheckSum(number))
                    {
						switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect official number", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt personnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
						}							
					}

					// Reached only when all five checks pass.
					switch (språk)
					{
						case Språk.Svenska:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Godkänd, Message = "Korrekt personnummer" };
						case Språk.Engelska:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Godkänd, Message = "Correct official number" };
						default:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Godkänd, Message = "Korrekt personnummer" };
					}
					break;

                // Short or null input gives Ofullständigt without an error code. The later parse
                // reads the whole cleaned string as yyyyMMdd, so input that passes must be exactly
                // eight characters, such as 19850614.
                case RegistrationNumberFormat.CivicBirthdate:
                    if (number == null || number.Length < 6)
                        switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Ofullständigt, Message = "Ofullständigt födelsedatum" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Ofullständigt, Message = "Incomplete birthday" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Ofullständigt, Message = "Ofullständigt födelsedatum" };
						}

                    if (!Regex.IsMatch(number, RegularExpression.GetRegistrationNumber(format)))
                        switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt födelsedatum"};
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect birthday"};
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt födelsedatum"};
						}

                    if (! DateTime.TryParseExact(number, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                        switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt födelsedatum"};
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect birthday"};
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt födelsedatum"};
						}

                    // The same 1900 lower bound and future-date rule as for civic numbers apply; a
                    // birthdate has no check digit.
                    if (dateTime < new DateTime(1900, 1, 1))
                        switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt födelsedatum"};
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect birthday"};
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt födelsedatum"};
						}

                    if (dateTime > DateTime.Now)
                        switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt födelsedatum"};
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect birthday"};
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt födelsedatum"};
						}
					
                    switch (språk)
					{
						case Språk.Svenska:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Godkänd, Message = "Korrekt födelsedatum"};
						case Språk.Engelska:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Godkänd, Message = "Correct birthday"};
						default:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Godkänd, Message = "Korrekt födelsedatum"};
					}
					
                    break;

                // Company numbers need ten characters and are checked by pattern and check digit
                // only, with no date part. Only the incomplete result carries an error code, and
                // it reuses the civic error code string.
                case RegistrationNumberFormat.CompanySwedish:
                    if (number == null || number.Length < 10)
                        switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Ofullständigt, Message = "Ofullständigt organisationsnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Ofullständigt, Message = "Incomplete official number", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Ofullständigt, Message = "Ofullständigt organisationsnummer", ErrorCode = "FieldOfficialNumberPersonSwedishFormat" };
						}
                    
					if (!Regex.IsMatch(number, RegularExpression.GetRegistrationNumber(format)))
                        switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt organisationsnummer"};
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect official number"};
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt organisationsnummer"};
						}
                    
                    // With fewer than twelve characters nothing is stripped, so a ten-character
                    // number is checked in full, with its last digit as the check digit.
                    if (!IsValidMod10CheckSum(number))
                        switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt organisationsnummer" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Incorrect official number" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjGodkänd, Message = "Felaktigt organisationsnummer" };
						}


					switch (språk)
					{
						case Språk.Svenska:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Godkänd, Message = "Korrekt organisationsnummer"};
						case Språk.Engelska:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Godkänd, Message = "Correct official number"};
						default:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Godkänd, Message = "Korrekt organisationsnummer"};
					}
				
                    break;

                // Any number of five or more characters is accepted without checking its content
                // and is returned as EjValiderad, asking for a manual check. Shorter or null input
                // is Ofullständigt.
                case RegistrationNumberFormat.Unknown:
                    if (number == null || number.Length < 5)
                    {
						switch (språk)
						{
							case Språk.Svenska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Ofullständigt, Message = "Ofullständigt nummer", ErrorCode = "FieldOfficialNumberUnspecifiedFormat" };
							case Språk.Engelska:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Ofullständigt, Message = "Incomplete official number", ErrorCode = "FieldOfficialNumberUnspecifiedFormat" };
							default:
								return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.Ofullständigt, Message = "Ofullständigt nummer", ErrorCode = "FieldOfficialNumberUnspecifiedFormat" };
						}
					}
					switch (språk)
					{
						case Språk.Svenska:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjValiderad, Message = "Kontrollera manuellt (ej validerad)"};
						case Språk.Engelska:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjValiderad, Message = "Verify manually (not validated)"};
						default:
							return new RegistrationNumberVerificationResult() { Type = RegistrationNumberVerificationResultType.EjValiderad, Message = "Kontrollera manuellt (ej validerad)"};
					}
					
                    break;

                default:
                    // Reached only for a format value outside the four cases, since every case
                    // above returns.
                    throw new NotSupportedException(format.ToString());
            }
        }

        /// <summary>
        /// Returns the birth date of a civic number or birthdate. It returns null when the cleaned
        /// input is null, shorter than eight characters, not a valid yyyyMMdd date, before
        /// 1900-01-01 or in the future. It does not run the pattern or check-digit tests, so a
        /// number can yield a date here and still fail VerifyRegistrationNumber.
        /// </summary>
        public static DateTime? ParseRegistrationNumberDate(string number, RegistrationNumberFormat format)
        {
            number = RegularExpression.CleanRegistrationNumber(number, format, true);

            // This length test runs before the format switch, so short or null input returns null
            // even for a format that would otherwise throw NotSupportedException.
            if (number == null || number.Length < 8)
                return null;

            switch (format)
            {
            // Only the first eight characters are read, so whatever follows the date is ignored.
            case RegistrationNumberFormat.CivicSwedish:
                {
                    DateTime dateTime;

                    if (!DateTime.TryParseExact(number.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                        return null;

                    if (dateTime < new DateTime(1900, 1, 1))
                        return null;

                    if (dateTime > DateTime.Now)
                        return null;

                    return dateTime;
                }

            // The whole cleaned string must be the date, as in VerifyRegistrationNumber.
            case RegistrationNumberFormat.CivicBirthdate:
                {
                    DateTime dateTime;

                    if (!DateTime.TryParseExact(number, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                        return null;

                    if (dateTime < new DateTime(1900, 1, 1))
                        return null;

                    if (dateTime > DateTime.Now)
                        return null;

                    return dateTime;
                }

            // Company and unknown numbers have no date part, so they give null.
            case RegistrationNumberFormat.CompanySwedish:
                return null;

            case RegistrationNumberFormat.Unknown:
                return null;

            default:
                throw new NotSupportedException(format.ToString());
            }
        }

        /// <summary>
        /// Computes a Luhn-style mod-10 check. Every character except the last is weighted 2, 1, 2,
        /// 1 and so on by position, products above 9 are reduced to their digit sum, and the last
        /// character must equal (10 - sum % 10) % 10. For 1234567897 the weighted digits give
        /// 2+2+6+4+1+6+5+8+9 = 43, so the check digit is (10 - 3) % 10 = 7, which matches the last
        /// character. The string must not be empty, since its last character is read.
        /// </summary>
        static bool IsValidMod10CheckSum(string number)
        {
            // A twelve-character civic number such as 191234567897 loses its two century digits,
            // leaving 1234567897, so the weights start on the same digit as for a ten-character
            // number.
            if (number.Length >= 12)
                number = number.Substring(2);
            int sum = 0;
            int i;

            for (int c = 0; c < number.Length - 1; c++)
            {
                char ch = number[c];

                // Only digits count; any other character is skipped.
                if ('0' <= ch && ch <= '9')
                {
                    int x = ch - '0';
                    // The weight is 2 at even positions and 1 at odd ones. A skipped non-digit
                    // still uses up a position, which shifts the weights of the digits after it.
                    int z = x * (2 - c % 2);
                    // Since z is at most 18, z % 10 + z / 10 is its digit sum; for example, 14
                    // gives 1 + 4 = 5.
                    sum += z % 10 + z / 10;
                }
            }

            // The outer % 10 turns a sum already divisible by 10 into check digit 0 rather than
            // 10.
            i = (10 - sum % 10) % 10;
            return ((number[number.Length - 1] - '0') == i);
        }
        /// <summary>
        /// Language of the result messages; Svenska is the default argument of
        /// VerifyRegistrationNumber.
        /// </summary>
        public enum Språk
        {
            Svenska,
            Engelska
        }
    }
}
