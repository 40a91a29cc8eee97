/*
 * Chooses what Newtonsoft writes for each type: raw JavaScript for StringJSobject, enum names for
 * enums, JavaScript Date form for DateTime when enabled, and which properties appear. Given a list
 * of property paths, only listed properties are written. Dotted paths are followed into nested
 * types, and into the item types of collections, by recording each intermediate type with its path
 * as its contract is built. With no list, a property can be dropped when a sibling with the same
 * name plus a "Nullable" suffix exists.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Miroto.Data
{
    public class JqContractResolver : DefaultContractResolver
    {
        /// <summary>
        /// The whitelist. After the list constructor it holds the given paths plus every parent
        /// path, and it is the caller's list itself, so the additions also show up there.
        /// </summary>
        private IList<string> _propertiesToSerialize;
        private bool _ignorePropertiesWithRelatedNullable;
        /// <summary>
        /// Every segment of a dotted path except the last. A property with one of these names is
        /// followed into its type.
        /// </summary>
        private List<string> _customPropertiesToSerialize = new List<string>();
        /// <summary>
        /// Types reached through followed properties, each with the dotted path that led to it. It
        /// grows as contracts are created, so a type's entry must exist before that type's own
        /// properties are created.
        /// </summary>
        private List<TypeList> _typesToSerialize = new List<TypeList>();
        private bool _JsDate = true;

        public JqContractResolver() { }
        public JqContractResolver(bool JsDate)
        {
            _JsDate = JsDate;
        }

        public JqContractResolver(bool JsDate, bool ignorePropertiesWithRelatedNullable)
        {
            _JsDate = JsDate;
            _ignorePropertiesWithRelatedNullable = ignorePropertiesWithRelatedNullable;
        }

        public JqContractResolver(IList<string> propertiesToSerialize, bool JsDate) : this(propertiesToSerialize)
        {
            _JsDate = JsDate;
        }

        /// <summary>
        /// Example: ["Order.Lines.Qty"] leaves _customPropertiesToSerialize as ["Order","Lines"]
        /// and appends "Order" and "Order.Lines" to the list. A null list throws here.
        /// </summary>
        public JqContractResolver(IList<string> propertiesToSerialize)
        {
            List<string> parentsToAdd = new List<string>();
            _propertiesToSerialize = propertiesToSerialize;
            //build the parents list to propertiesToSerialize
            foreach (string prop in _propertiesToSerialize)
            {
                if (prop.Contains("."))
                {
                    string[] arr = prop.Split('.');
                    string tmpParent = "";
                    for (int i = 0; i < arr.Length - 1; i++)
                    {
                        tmpParent += arr[i] + ".";
                        if (!_customPropertiesToSerialize.Contains(arr[i]))
                            _customPropertiesToSerialize.Add(arr[i]);

                        if (!parentsToAdd.Contains(tmpParent.TrimEnd('.')))
                            parentsToAdd.Add(tmpParent.TrimEnd('.'));
                    }
                }
            }
            //add the parents to propertiesToSerialize
            foreach (string parent in parentsToAdd)
                if (!_propertiesToSerialize.Contains(parent))
                    _propertiesToSerialize.Add(parent);
        }

        protected override JsonConverter ResolveContractConverter(Type objectType)
        {
            if (objectType == typeof(StringJSobject))
            {
                return new StringJSobjectConverter();
            }
            else if (objectType.BaseType == typeof(Enum))
            {
                return new StringEnumConverter();
            }
            else if (objectType == typeof(DateTime) && _JsDate)
            {
                return new JavaScriptDateTimeConverter();
            }
            return base.ResolveContractConverter(objectType);
        }

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            return base.CreateProperty(member, memberSerialization);
        }

        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            var props = base.CreateProperties(type, memberSerialization);
            if (_propertiesToSerialize != null && _propertiesToSerialize.Count > 0)
            {
                var newList = new List<JsonProperty>();
                foreach (var prop in props)
                {
                    var parentName = prop.DeclaringType.Name;
                    var propName = prop.PropertyName;
                    var pTL = new TypeList(type, prop.PropertyName);
                    // TypeList equality compares only the Type, so this matches a recorded type
                    // whatever its path, and Find takes the path recorded first for that type.
                    if (_typesToSerialize.Contains(pTL))
                    {
                        var parentPath = _typesToSerialize.Find(x => x.Type == pTL.Type).PropertyName;
                        // Continuing the example, on the Order type "Lines" is kept because
                        // "Order.Lines" is listed. Its item type is then recorded as
                        // "Order.Lines", so Qty on that type is checked as "Order.Lines.Qty".
                        if (_propertiesToSerialize.Contains(parentPath + "." + propName))
                            newList.Add(prop);

                        if (_customPropertiesToSerialize.Contains(propName))
                        {
                            Type propType = prop.PropertyType;
                            //check if this is an IEnumerable
                            Type[] args = GetEnumerableArguments(propType);
                            if (args.Length > 0)
                                propType = args[0];

                            _typesToSerialize.Add(new TypeList(propType, parentPath + "." + propName));
                        }
                    }
                    else if (_customPropertiesToSerialize.Contains(propName))
                    {
                        newList.Add(prop);
                        Type propType = prop.PropertyType;
                        //check if this is an IEnumerable
                        Type[] args = GetEnumerableArguments(propType);
                        if (args.Length > 0)
                            propType = args[0];

                        var newTL = new TypeList(propType, propName);
                        if (!_typesToSerialize.Contains(newTL))
                            _typesToSerialize.Add(newTL);//do not add the parents to this path
                    }
                    else if (_propertiesToSerialize.Contains(propName))
                    {
                        newList.Add(prop);
                    }
                }

                props = newList;
                // Clearing Ignored makes listed properties appear even when they are marked to be
                // ignored, such as with JsonIgnore.
                foreach (var prop in props)
                {
                    //set all properties in propertiesList that are not ignored

                        prop.Ignored = false;
                }
            }
            else
            {
                // Example: with properties Price and PriceNullable, Price is ignored and
                // PriceNullable is written.
                if (_ignorePropertiesWithRelatedNullable)
                {
                    foreach (var property in props)
                    {
                        if (props.Any(p => p.PropertyName == (property.PropertyName+"Nullable")))
                            property.Ignored = true;
                    }
                }
            }
            return props;
        }

        /// <summary>
        /// The generic arguments of the IEnumerable that the type is or implements, so a list,
        /// array or list interface gives its item type; otherwise those of its base type.
        /// </summary>
        private static Type[] GetEnumerableArguments(Type type)
        {
            Type enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? type : type.GetInterface("IEnumerable`1");
            // For a string this gives char. For a type whose base type is not generic it gives an
            // empty array, which leaves the property type as it is.
            return enumerable?.GetGenericArguments() ?? type.BaseType?.GetGenericArguments() ?? Type.EmptyTypes;
        }
    }

}
