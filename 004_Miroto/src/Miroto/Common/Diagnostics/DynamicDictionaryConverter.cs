/*
 * Flattens an object into a string-to-string dictionary: null gives null, a string dictionary is
 * copied, and other objects have each public property read by reflection.
 */
using System.Collections.Generic;

namespace Miroto.Common.Diagnostics
{
    public class DynamicDictionaryConverter
    {
        public static Dictionary<string, string> ToStringDictionary(dynamic context)
        {
            if (context == null)
            {
                return null;
            }

            if (context is IDictionary<string, string>)
            {
                return new Dictionary<string, string>((IDictionary<string, string>)context);
            }

            Dictionary<string, string> output = new Dictionary<string, string>();

            foreach (dynamic property in context.GetType().GetProperties())
            {
                dynamic value = property.GetValue(context, null);
                // Null values stay null; e.g. new { Id = 5, Name = (string)null } gives Id "5" and
                // Name null.
                output.Add(property.Name, value?.ToString());
            }

            return output;
        }
    }
}
