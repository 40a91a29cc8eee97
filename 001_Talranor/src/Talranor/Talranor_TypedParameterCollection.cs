/*
 * Stores values of any type under string keys in a HybridDictionary built case-insensitive, so
 * "Id" and "id" name the same entry, each value wrapped in a read-only TypedParameter. The indexer
 * replaces entries, Add throws on an existing key, and the two Parse methods build a collection
 * from an array or from a delimited string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Talranor
{
    [Serializable]
    public class TypedParameter
    {
        private string key;
        private object value;

        public TypedParameter(string key, object value)
        {
            this.key = key;
            this.value = value;
        }

        public string Key
        {
            get { return key; }
        }

        public object Value
        {
            get { return value; }
        }
    }

    [Serializable]
    public class TypedParameterCollection : IEnumerable
    {
        private HybridDictionary typedParameters = new HybridDictionary(true);

        public TypedParameterCollection() { }

        /// <summary>
        /// The int argument is ignored.
        /// </summary>
        public TypedParameterCollection(int d) { }

        public object this[string key]
        {
            get
            {
                // A missing key gives null, which the as-cast passes on, so a missing key and a
                // stored null both read as null.
                var tp = typedParameters[key] as TypedParameter;
                if (tp == null)
                    return null;
                return tp.Value;
            }
            set { typedParameters[key] = new TypedParameter(key, value); }
        }

        public void Add(string key, object value)
        {
            typedParameters.Add(key, new TypedParameter(key, value));
        }

        public static TypedParameterCollection Parse(params TypedParameter[] typedParameters)
        {
            TypedParameterCollection tpc = new TypedParameterCollection();
            for (int i = 0; i < typedParameters.Length; i++)
                tpc[typedParameters[i].Key] = typedParameters[i].Value;
            return tpc;
        }

        public static TypedParameterCollection Parse(string typedParameterString)
        {
            TypedParameterCollection tpc = new TypedParameterCollection();
            // Both '#' and '¤' separate pieces, so "a#1¤b#2" stores a="1" and b="2" as strings; an
            // odd trailing piece is dropped, and a null string throws.
            var parameters = typedParameterString.Split(new[] { '#', '¤' });
            for (int i = 1; i < parameters.Length; i += 2)
            {
                tpc[parameters[i - 1]] = parameters[i];
            }
            return tpc;
        }

        public IEnumerator GetEnumerator()
        {
            // Yields TypedParameter objects, not the raw values.
            return typedParameters.Values.GetEnumerator();
        }
    }
}
