/*
 * Keeps a process-wide, case-insensitive registry of named input types, each pairing a regular
 * expression with an error-message template and a clean-type name. The static constructor
 * registers one type per listed RegularExpressionType under its enum name, and the static
 * properties look those names up through GetType. Callers can add their own types with AddType,
 * copy a type with a different message using Derive, test values with IsValid and build a
 * field-specific message with GetErrorMessage.
 */
using System;
using System.Collections.Generic;

namespace Talranor.Text
{
    /// <summary>
    /// Contains the following standard GUI input fields:
    /// <list>
    /// <item>Integer</item>
    /// <item>Date</item>
    /// <item>Year</item>
    /// <item>Decimal</item>
    /// <item>Email</item>
    /// <item>Time</item>
    /// <item>FirstName</item>
    /// <item>LastName</item>
    /// <item>Phone</item>
    /// <item>Address</item>
    /// <item>ShortUsername</item>
    /// <item>LongUsername</item>
    /// <item>LongString</item>
    /// </list>
    /// </summary>
    public class InputType
    {
        /// <summary>
        /// Keyed by type name with InvariantCultureIgnoreCase, so "int" and "Int" find the same
        /// entry; it is filled by the static constructor and by AddType.
        /// </summary>
        private static Dictionary<string, InputType> types;

        static InputType()
        {
            InputType.types = new Dictionary<string, InputType>(StringComparer.InvariantCultureIgnoreCase);

            // Fourteen built-in types are registered under their enum names; for example,
            // RegularExpressionType.Int becomes "Int", which is the name the Integer property
            // looks up.
            AddType(RegularExpressionType.Int);
            AddType(RegularExpressionType.Year);
            AddType(RegularExpressionType.Date);
            AddType(RegularExpressionType.Decimal);
            AddType(RegularExpressionType.Email);
            AddType(RegularExpressionType.Time);
            AddType(RegularExpressionType.FirstName);
            AddType(RegularExpressionType.LastName);
            AddType(RegularExpressionType.Phone);
            AddType(RegularExpressionType.Address);
            AddType(RegularExpressionType.ShortUsername);
            AddType(RegularExpressionType.LongUsername);
            AddType(RegularExpressionType.LongString);
            AddType(RegularExpressionType.String);
        }

        private static void AddType(RegularExpressionType regularExpressionType)
        {
            AddType(regularExpressionType.ToString(), regularExpressionType);
        }

        public static void AddType(string inputTypeName, RegularExpressionType regularExpressionType)
        {
            AddType(new InputType(inputTypeName, regularExpressionType));
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when a type with the same name, ignoring case,
        /// is already registered, including the built-in names; there is no way to replace an
        /// entry.
        /// </summary>
        public static void AddType(InputType inputTypeInfo)
        {
            InputType.types.Add(inputTypeInfo.TypeName, inputTypeInfo);
        }

        /// <summary>
        /// Throws InvalidOperationException rather than returning null when the name is not
        /// registered, so the static properties below never return null.
        /// </summary>
        public static InputType GetType(string inputTypeName)
        {
            InputType inputTypeInfo;

            if (!InputType.types.TryGetValue(inputTypeName, out inputTypeInfo))
                throw new InvalidOperationException("A input type named '" + inputTypeName + "' has not been added.");

            return inputTypeInfo;
        }

        /// <summary>
        /// name is the registry key; formatErrorMessage is a composite format string whose {0} is
        /// replaced by the field name in GetErrorMessage.
        /// </summary>
        string name;
		string formatErrorMessage;
        string regularExpression;
        string cleanType;

        #region Common inputTypes

        /// <summary>
        /// A integer.
        /// </summary>
        public static InputType Integer
        {
            // The registered name is "Int", so GetType("Integer") would throw even though this
            // property is called Integer.
            get { return InputType.GetType(RegularExpressionType.Int.ToString()); }
        }

        /// <summary>
        /// A date.
        /// </summary>
        public static InputType Date
        {
            get { return InputType.GetType(RegularExpressionType.Date.ToString()); }
        }

        /// <summary>
        /// A year.
        /// </summary>
        public static InputType Year
        {
            get { return InputType.GetType(RegularExpressionType.Year.ToString()); }
        }

        /// <summary>
        /// A decimal number.
        /// </summary>
        public static InputType Decimal
        {
            get { return InputType.GetType(RegularExpressionType.Decimal.ToString()); }
        }

        /// <summary>
        /// A email address.
        /// </summary>
        public static InputType Email
        {
            get { return InputType.GetType(RegularExpressionType.Email.ToString()); }
        }

        /// <summary>
        /// A time.
        /// </summary>
        public static InputType Time
        {
            get { return InputType.GetType(RegularExpressionType.Time.ToString()); }
        }

        /// <summary>
        /// A first name.
        /// </summary>
        public static InputType FirstName
        {
            get { return InputType.GetType(RegularExpressionType.FirstName.ToString()); }
        }

        /// <summary>
        /// A last name.
        /// </summary>
        public static InputType LastName
        {
            get { return InputType.GetType(RegularExpressionType.LastName.ToString()); }
        }

        /// <summary>
        /// A phone number.
        /// </summary>
        public static InputType Phone
        {
            get { return InputType.GetType(RegularExpressionType.Phone.ToString()); }
        }

        /// <summary>
        /// An address
        /// </summary>
        public static InputType Address
        {
            get { return InputType.GetType(RegularExpressionType.Address.ToString()); }
        }

        /// <summary>
        /// A username 3-21 characters (FirstName.LastName) may be used.
        /// </summary>
        public static InputType ShortUsername
        {
            get { return InputType.GetType(RegularExpressionType.ShortUsername.ToString()); }
        }

        /// <summary>
        /// A username 3-50 characters (FirstName.LastName@domain.com) may be used.
        /// </summary>
        public static InputType LongUsername
        {
            get { return InputType.GetType(RegularExpressionType.LongUsername.ToString()); }
        }

        /// <summary>
        /// A string with at least three letters.
        /// </summary>
        public static InputType LongString
        {
            get { return InputType.GetType(RegularExpressionType.LongString.ToString()); }
        }
        #endregion

        /// <summary>
        /// The message is fetched with "{0}" as the field name so it stays a template for
        /// GetErrorMessage. RegularExpression is written fully qualified because, inside this
        /// class, the bare name would resolve to the RegularExpression property instead of the
        /// class.
        /// </summary>
        public InputType(string name, RegularExpressionType regularExpressionType)
            : this(name, Talranor.Text.RegularExpression.GetErrorMessage("{0}", regularExpressionType), Talranor.Text.RegularExpression.Get(regularExpressionType), regularExpressionType.ToString())
        {
        }

        public InputType(string name, string formatErrorMessage, string regularExpression, string cleanType)
        {
            this.name = name;
            this.formatErrorMessage = formatErrorMessage;
            this.regularExpression = regularExpression;
            this.cleanType = cleanType;
        }

        /// <summary>
        /// Returns a new type that is not registered and has the same name, pattern and clean type.
        /// A null errorMessage keeps the current template, so Derive(null) is a plain copy.
        /// </summary>
        public InputType Derive(string errorMessage)
        {
            return new InputType(name, errorMessage ?? formatErrorMessage, regularExpression, cleanType);
        }

        /// <summary>
        /// Indicates whether or not the value is valid for the input type.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual bool IsValid(string value)
        {
            // Regex.IsMatch finds a match anywhere in value unless the pattern is anchored, and it
            // throws ArgumentNullException for a null value.
            return System.Text.RegularExpressions.Regex.IsMatch(value, regularExpression);
        }

        /// <summary>
        /// Only trims whitespace; CleanType is stored but not used here, and a subclass may
        /// override this method.
        /// </summary>
        public virtual string Clean(string value)
        {
            if (value == null)
                return null;
            return value.Trim();
        }
        public string TypeName
        {
            get { return name; }
        }

        public string CleanType
        {
            get { return cleanType; }
        }

        public string RegularExpression
        {
            get { return regularExpression; }
        }

        /// <summary>
        /// With a template of the form "{0} is not a valid date" and fieldName "Start", the result
        /// is "Start is not a valid date".
        /// </summary>
        public string GetErrorMessage(string fieldName)
        {
            return string.Format(formatErrorMessage, fieldName);
        }
    }
}
