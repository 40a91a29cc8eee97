/*
 * Static helpers for field values: a rough age from a date-of-birth string, a child check against
 * an age limit, and two mappings from TextFormat, one to a display label and one to
 * RegularExpressionType.
 */
using Talranor.Text;
using System;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public static class FieldUtility
    {
        public static string CalculateAgeFromDateOfBirth(string dateOfBirth)
        {
            DateTime dateOfBirthAsDate = new DateTime();
            // A string that does not parse leaves DateTime.MinValue, so the result becomes the
            // current year minus one.
            DateTime.TryParse(dateOfBirth, out dateOfBirthAsDate);
            // Each year counts as 372 units and each month as 31, so the division below gives
            // whole years. Example: 24 years later, one day before the birthday, this is 24*372 -
            // 1 = 8927, and 8927/372 = 23.
            int ageInDays = ((DateTime.Now.Year - dateOfBirthAsDate.Year) * 372) + (DateTime.Now.Month - dateOfBirthAsDate.Month) * 31 + (DateTime.Now.Day - dateOfBirthAsDate.Day);
            int age = ageInDays / 372;
            return age.ToString();
        }

        public static bool HouseholdMemberIsChild(int maximumChildAge, string age)
        {
            int ageAsInt = 0;
            Int32.TryParse(age, out ageAsInt);

            // The limit is inclusive. A null or unparseable age counts as 0, so it counts as a
            // child whenever maximumChildAge is zero or more.
            return ageAsInt <= maximumChildAge;
        }


        public static string TranslateRegularExpressionTypeToString(TextFormat? textFormat)
        {
            if (textFormat == TextFormat.Email)
            {
                return "E-post";
            }
            else if (textFormat == TextFormat.Phone)
            {
                return "Telefon";
            }
            // Null, and any TextFormat other than Email or Phone, reaches this throw.
            throw new InvalidOperationException($"The value {textFormat} is not configured in the RegularExpressionType enum.");
        }
        public static RegularExpressionType TranslateFromTextFormatToRegularExpressionType(TextFormat? textFormat)
        {
            if (textFormat == TextFormat.Email)
            {
                return RegularExpressionType.Email;
            }
            else if (textFormat == TextFormat.Phone)
            {
                return RegularExpressionType.Phone;
            }
            throw new InvalidOperationException($"The value {textFormat} is not configured in the RegularExpressionType enum.");
        }
    }
}
