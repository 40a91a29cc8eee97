/*
 * Holds string-valued parameters by key in a dictionary for lookup, and in a parallel list that
 * keeps insertion order for index access. Each mutator updates both stores and clears the cached
 * text. Values can be copied to and from object fields that TypeInfo reports as attributed, and
 * read back through typed getters that parse on demand. The collection turns into text three ways:
 * a Base64-per-item comma string (optionally encrypted) that Parse reads back, a semicolon list
 * that ParseList reads back, and an escaped query string.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Talranor.Security;
using Talranor.Reflection;
using System.Text;
using System.Linq;

namespace Talranor
{
    /// <summary>
    /// Named-parameters is a way of sending named parameters to a receiver context.
    /// The reason for using named-parameters instead of a type-safe object is that
    /// the receiver context is possibly running a old version of a type,
    /// and serialization will fail.
    /// This also enables a better compatibility since the receiver code will not
    /// break at compile time (the parameters can not bemaked as "required" or "optional")
    /// </summary>
    [Serializable]
    public class NamedParameterCollection : IEnumerable<NamedParameter>
    {
        /// <summary>
        /// Keys use the default string comparer, so lookups are case-sensitive; each NamedParameter
        /// here is the same instance held in namedParametersList.
        /// </summary>
        Dictionary<string, NamedParameter> namedParameters = new Dictionary<string, NamedParameter>();
        /// <summary>
        /// Insertion order used by this[int], Remove(int), ToArray, ToUrlParameters and
        /// ToParseListString; it must hold exactly the dictionary's values.
        /// </summary>
        List<NamedParameter> namedParametersList = new List<NamedParameter>();

        public NamedParameterCollection() { }

        /// <summary>
        /// Goes through the setter, so a repeated key keeps its first position and takes the last
        /// value.
        /// </summary>
        public NamedParameterCollection(params NamedParameter[] parameters)
        {
            for (int i = 0; i < parameters.Length; i++)
            {
                this[parameters[i].Key] = parameters[i].Value;
            }
        }

        public NamedParameter this[int i]
        {
            get { return namedParametersList[i]; }
        }

        public string this[string key]
        {
            // A missing key returns null, which reads the same as a key stored with a null value.
            get { NamedParameter np; namedParameters.TryGetValue(key, out np); if (np == null) return null; return np.Value; }
            set
            {
                // Any change invalidates the cached ToString text.
                cachedToString = null;
                NamedParameter np; 
                namedParameters.TryGetValue(key, out np); 
                // A new key puts one instance into both stores; an existing key is changed in
                // place, so its list position stays the same.
                if(np == null)
                {
                    np = new NamedParameter(key, value);
                    namedParameters.Add(key, np);
                    namedParametersList.Add(np);
                }
                else
                    np.Value = value;
            }
        }

        /// <summary>
        /// With overrideExisting true, values are overwritten; with false, Add throws
        /// ArgumentException on the first key already present, and keys copied before it stay
        /// copied.
        /// </summary>
        public void Append(NamedParameterCollection parameters, bool overrideExisting)
        {
            for (int i = 0; i < parameters.Count; i++)
            {
                string key = parameters[i].Key;
                string value = parameters[i].Value;
                if (overrideExisting)
                    this[key] = value;
                else
                    Add(key, value);
            }
        }

        /// <summary>
        /// Removes by list position, then removes that entry's key from the dictionary; later
        /// entries shift down one index.
        /// </summary>
        public void Remove(int i)
        {
            cachedToString = null;
            NamedParameter np = namedParametersList[i];
            namedParameters.Remove(np.Key);
            namedParametersList.RemoveAt(i);
        }

        /// <summary>
        /// Removes the key from both the dictionary and the index list, and clears the cached
        /// string.
        /// </summary>
        public string ExtractValue(string key)
        {
            // Returns the removed value, or null when the key is absent, in which case nothing
            // changes.
            if (namedParameters.ContainsKey(key))
            {
                cachedToString = null;
                NamedParameter np = namedParameters[key];
                namedParameters.Remove(key);
                namedParametersList.Remove(np);
                return np.Value;
            }
            else
                return null;
        }

        public int Count { get { return namedParameters.Count; } }

        /// <summary>
        /// Uses each attributed field's name as the key and its ToString() as the value; fields
        /// whose value is null are skipped.
        /// </summary>
        public static NamedParameterCollection GetNamedParameters(object o)
        {
            NamedParameterCollection npc = new NamedParameterCollection();
            TypeInfo ti = TypeInfo.Get(o.GetType());
            foreach (var field in ti.FieldsWithNamedParameterAttribute)
            {
                var value = field.GetValue(o);
                if (value != null)
                    npc.Add(field.Name, value.ToString());
            }
            return npc;
        }

        /// <summary>
        /// Reverse of GetNamedParameters: each attributed field is parsed by GenericParse from the
        /// value stored under its name, assigned on o, and o is returned.
        /// </summary>
        public T SetNamedParameters<T>(T o)
        {
            TypeInfo ti = TypeInfo.Get(o.GetType());
            foreach (var field in ti.FieldsWithNamedParameterAttribute)
            {
                // An absent key gives null from the indexer, and GenericParse passes null straight
                // through.
                object obj = GenericParse(this[field.Name], field.FieldType);

                if (obj == null)
                {
                    // A missing value for a non-nullable value type throws; a missing
                    // reference-type or nullable value is set to null.
                    if (field.FieldType.IsValueType && Nullable.GetUnderlyingType(field.FieldType) == null)
                        throw new InvalidOperationException("ValueType not set, usually happens when deploy");
                    else
                        field.SetValue(o, null);
                }
                else
                    field.SetValue(o, obj);

                field.SetValue(o, obj);
            }
            return o;
        }

        /// <summary>
        /// Enums go through Enum.Parse; Nullable&lt;T&gt; is unwrapped so an int? field parses as
        /// Int32, e.g. "42" becomes boxed 42. Only the six type names listed are handled and others
        /// throw NotSupportedException; malformed text throws from the Parse call.
        /// </summary>
        private object GenericParse(string value, Type fieldType)
        {
            if (value == null)
                return null;

            if (fieldType.IsEnum)
                return Enum.Parse(fieldType, value);

            Type underlyingType = Nullable.GetUnderlyingType(fieldType);
            if (underlyingType != null) fieldType = underlyingType;

            switch (fieldType.Name)
            {
                case "Int16": return Int16.Parse(value);
                case "String": return value;
                case "Int32": return Int32.Parse(value);
                case "Int64": return Int64.Parse(value);
                case "DateTime": return DateTime.Parse(value);
                case "Boolean": return Boolean.Parse(value);
                default:
                    throw new NotSupportedException("" + fieldType + " is not supported by GenericParseMathod");
            }
        }

        public string GetString(string name, string defaultValue)
        {
            // Returns defaultValue only when the key is missing or stored as null.
            NamedParameter np; namedParameters.TryGetValue(name, out np); if (np == null) return defaultValue;
            return np.Value;
        }

        /// <summary>
        /// Required form: a missing or null value throws InvalidOperationException naming the key.
        /// </summary>
        public string GetString(string name)
        {
            string value = GetString(name, null);
            if (value == null)
                throw new InvalidOperationException("The required named-parameter '" + name + "' has not been defined.");
            return value;
        }

        /// <summary>
        /// A missing key gives defaultValue, but a present non-numeric value still throws
        /// FormatException from Int64.Parse.
        /// </summary>
        public long GetLong(string name, long defaultValue)
        {
            string s = GetString(name, null);
            if (s == null) return defaultValue;
            return Int64.Parse(s);
        }

        /// <summary>
        /// Gives null for a missing key instead of a default; present text must still parse.
        /// </summary>
        public long? GetNullableLong(string name)
        {
            string s = GetString(name, null);
            if (s == null) return null;
            return Int64.Parse(s);
        }

        /// <summary>
        /// Throws InvalidOperationException when the key is missing, and parse exceptions when it
        /// is present but malformed.
        /// </summary>
        public long GetLong(string name)
        {
            return Int64.Parse(GetString(name));
        }

        public int GetInt(string name)
        {
            return Int32.Parse(GetString(name));
        }

        public bool GetBool(string name)
        {
            return Boolean.Parse(GetString(name));
        }

        /// <summary>
        /// Only FormatException is rewrapped, with a message naming the parameter and the value and
        /// the original as inner exception; an OverflowException passes through.
        /// </summary>
        public decimal GetDecimal(string name)
        {
            string value = GetString(name);
            try
            {
                return Decimal.Parse(value);
            }
            catch (FormatException ex)
            {
                throw new FormatException("Parametern '" + name + "' har inte ett giltigt decimaltal värde '" + value + "'.", ex);
            }
        }

        /// <summary>
        /// Unlike the indexer setter, a duplicate key throws ArgumentException from the dictionary
        /// before the list is touched, so both stores stay in step.
        /// </summary>
        public void Add(string key, string value)
        {
            cachedToString = null;
            NamedParameter np = new NamedParameter(key, value);
            namedParameters.Add(key, np);
            namedParametersList.Add(np);
        }

        public void Add(string name, long? value)
        {
            // Goes through the setter, so unlike Add(string, string) it overwrites an existing
            // key; a null long stores a null value.
            this[name] = value == null ? null : value.ToString();
        }

        /// <summary>
        /// Memoized result of ToString(); every mutator resets it to null so the text is rebuilt on
        /// the next call.
        /// </summary>
        string cachedToString = null;

        public string ToString(string encryptionKey)
        {
            // Encrypts the plain comma text; Parse(string, string) applies Cryptography.Decrypt
            // before decoding it.
            return Cryptography.Encrypt(ToString(), encryptionKey);
        }


        /// <summary>
        /// Each key and value is encoded and followed by a comma, so two parameters give
        /// "k1,v1,k2,v2," with a trailing comma, which Parse(string) ignores. A null key or value
        /// throws ArgumentNullException from GetBytes.
        /// </summary>
        public override string ToString()
        {
            if (cachedToString == null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (NamedParameter np in namedParameters.Values)
                {
                    sb.Append(EncodeString(np.Key));
                    sb.Append(",");
                    sb.Append(EncodeString(np.Value));
                    sb.Append(",");
                }
                cachedToString = sb.ToString();
            }
            return cachedToString;
        }

        private static string EncodeString(string data)
        {
            // Converts UTF-16 bytes to Base64, then swaps '/' for '.' and '+' for '-'; '=' padding
            // is kept. Base64 text never contains ',', so the comma separators stay unambiguous.
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(data)).Replace("/", ".").Replace("+", "-");
        }

        /// <summary>
        /// ToString method suitable for wrapping a URL-string.
        /// This string should not generally be decoded, rather it should simply be appended to the end of the wrapped url.
        /// </summary>
        public string ToUrlParameters(bool beginWithAmp)
        {
            // Keys and values are percent-escaped and a null value becomes empty: with
            // beginWithAmp false the output is "a=1&b=", and with true it is "&a=1&b=".
            var sb = new StringBuilder();
            for (int i = 0; i < Count; i++)
            {
                // The non-short-circuit | evaluates both operands; the result is the same as ||.
                if (i != 0 | beginWithAmp)
                    sb.Append("&");
                sb.Append(Uri.EscapeDataString(this[i].Key));
                sb.Append("=");
                sb.Append(Uri.EscapeDataString(this[i].Value ?? ""));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes "k1=v1;k2=v2" in list order without escaping, so a value containing ';' does not
        /// read back the same through ParseList.
        /// </summary>
        public string ToParseListString()
        {
            var sb = new StringBuilder();
            var enumerator = namedParametersList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (sb.Length > 0)
                    sb.Append(";");

                sb.Append(enumerator.Current.Key);
                sb.Append("=");
                sb.Append(enumerator.Current.Value);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parses the given named parameter list. The format of this list are:
        /// Param1=Data1;Param2=Data2;Param3=Data3
        /// </summary>
        /// <param name="namedParameterString">The list to parse</param>
        /// <returns>The named parameters</returns>
        public static NamedParameterCollection ParseList(string namedParameterString)
        {
            var nps = new NamedParameterCollection();

            if (namedParameterString != null)
            {
                var parameters = namedParameterString.Split(';');
                foreach (var parameter in parameters)
                {
                    // Splits at the first '=', so "a=b=c" gives key "a" and value "b=c", and
                    // repeated keys keep the last value. An empty string or a trailing ';' leaves
                    // a piece without '=' and throws.
                    int equalPos = parameter.IndexOf('=');
                    if (equalPos == -1)
                        throw new ArgumentException("The input string '" + namedParameterString + "' contains a parameter (parameters are separated with ';') that does not have a value (does not contain a equal sign).", "namedParameterString");
                    string key = parameter.Substring(0, equalPos);
                    string value = parameter.Substring(equalPos + 1);
                    nps[key] = value;
                }
            }

            return nps;
        }

        /// <summary>
        /// Later duplicate keys overwrite earlier values, as with the params constructor.
        /// </summary>
        public static NamedParameterCollection Parse(params NamedParameter[] namedParameters)
        {
            NamedParameterCollection npc = new NamedParameterCollection();
            for (int i = 0; i < namedParameters.Length; i++)
                npc[namedParameters[i].Key] = namedParameters[i].Value;
            return npc;
        }

        public static NamedParameterCollection Parse(string namedParameterString)
        {
            NamedParameterCollection npc = new NamedParameterCollection();
            if (namedParameterString != null)
            {
                string[] parameters = namedParameterString.Split(',');
                // Reads pieces in pairs (i-1, i): "k,v," splits into three pieces, so only i=1
                // runs, and the trailing empty piece or any odd leftover is ignored.
                for (int i = 1; i < parameters.Length; i += 2)
                {
                    npc[DecodeString(parameters[i - 1])] = DecodeString(parameters[i]);
                }
            }
            return npc;
        }

        public static NamedParameterCollection ParsePlane(string namedParameterString)
        {
            NamedParameterCollection res = new NamedParameterCollection();

            if (namedParameterString != null)
            {
                // Reads unencoded "a=1, b=2" text. Empty pieces are dropped, and each key and
                // value is trimmed. A piece without '=' throws IndexOutOfRangeException at kvp[1],
                // a repeated trimmed key throws from ToDictionary, and text after a second '=' is
                // dropped.
                Dictionary<string, string> kvps = namedParameterString
                        .Split(',')
                        .Where(x => x.Count() > 0)
                        .Select(kvp => kvp.Split('='))
                        .ToDictionary(kvp => kvp[0].Trim(), kvp => kvp[1].Trim());

                foreach (var kvp in kvps)
                    res[kvp.Key] = kvp.Value;
            }



            return res;
        }

        public static NamedParameterCollection Parse(string encryptedNamedParameterString, string decryptionKey)
        {

            if (encryptedNamedParameterString == null)
                throw new ArgumentNullException("encryptedNamedParameterString");

            if (decryptionKey == null)
                throw new ArgumentNullException("decryptionKey");

            // The decrypted text must be in the comma format that ToString() produces.
            return Parse(Cryptography.Decrypt(encryptedNamedParameterString, decryptionKey));
        }

        private static string DecodeString(string data)
        {
            // Reverses EncodeString's character swaps before Base64 decoding; malformed text
            // throws FormatException from FromBase64String.
            return Encoding.Unicode.GetString(Convert.FromBase64String(data.Replace("-", "+").Replace(".", "/")));
        }

        public NamedParameter[] ToArray()
        {
            // Copies the entries into a new array in insertion order.
            return namedParametersList.ToArray();
        }


        public System.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates the dictionary's values rather than the ordered list.
            return namedParameters.Values.GetEnumerator();
        }

        System.Collections.Generic.IEnumerator<NamedParameter> IEnumerable<NamedParameter>.GetEnumerator()
        {
            return (IEnumerator<NamedParameter>)namedParameters.Values.GetEnumerator();
        }
    }
}
