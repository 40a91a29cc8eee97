/*
 * Static JSON helpers over two libraries. Newtonsoft.Json is used by JqStringify, which builds a
 * fresh JqContractResolver per call. It is also used by Stringify, Parse, Compress and Expand,
 * which share settings built once in the static constructor and picked by version number from an
 * array. System.Text.Json is used by Serialize and Deserialize, with options built in the same
 * constructor. StringJSobject and its converter let raw JavaScript text be embedded in Newtonsoft
 * output, and TypeList carries the type-and-path pairs that JqContractResolver records.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using Newtonsoft.Json.Converters;
using NamingStrategy = System.Text.Json.JsonNamingPolicy;
using System.Text.Json.Serialization;
using JsonSerializer = Newtonsoft.Json.JsonSerializer;
using JsonIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition;
using JsonSerializerOptions = System.Text.Json.JsonSerializerOptions;
using JsonStringEnumConverter = System.Text.Json.Serialization.JsonStringEnumConverter;
using JsonConverter = Newtonsoft.Json.JsonConverter;
using JsonProperty = Newtonsoft.Json.Serialization.JsonProperty;

namespace Miroto.Data
{
    


    public static class Json
    {
        /// <summary>
        /// Version 0 settings: camelCase names, with default and null values left out.
        /// </summary>
        static readonly JsonSerializerSettings settingsVersion0;

        public static string JqStringify<T>(T data, bool indented = true, bool JsDate = true, bool ignoreNullValues = false, bool ignorePropertiesWithRelatedNullable = false)
        {
            // A new resolver per call keeps the types recorded in one call out of the next.
            JqContractResolver jqc = new JqContractResolver(JsDate, ignorePropertiesWithRelatedNullable);
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                ContractResolver = jqc
            };

            if (ignoreNullValues)
                settings.NullValueHandling = NullValueHandling.Ignore;

            return JsonConvert.SerializeObject(data, indented ? Newtonsoft.Json.Formatting.Indented : Newtonsoft.Json.Formatting.None, settings);
        }
        /// <summary>
        /// The resolver appends parent paths to propertiesToSerialize, so the list passed in grows
        /// and must be writable when it holds dotted paths.
        /// </summary>
        public static string JqStringify<T>(T data, IList<string> propertiesToSerialize, bool indented = true, bool JsDate = true)
        {
            JqContractResolver jqc = new JqContractResolver(propertiesToSerialize, JsDate);
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                ContractResolver = jqc
            };
            return JsonConvert.SerializeObject(data, indented ? Newtonsoft.Json.Formatting.Indented : Newtonsoft.Json.Formatting.None, settings);
        }

        /// <summary>
        /// Runs before any member of the class is used, so every method sees the settings built
        /// here.
        /// </summary>
        static Json()
        {
            settingsVersion0 = new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                DefaultValueHandling = DefaultValueHandling.Ignore,
                NullValueHandling = NullValueHandling.Ignore,
                DateTimeZoneHandling = DateTimeZoneHandling.Unspecified
            };

            //establish the defaults by version number
            var settingsVersion1 = new JsonSerializerSettings();
            ApplyDefaultsSerializerSettings(settingsVersion1);

            //build System.Text.Json serializer settings
            var settingsVersion1BuiltIn = new JsonSerializerOptions();
            var settingsVersion1BuiltInIndented = new JsonSerializerOptions();
            ApplyDefaultsSerializerOptions(settingsVersion1BuiltIn);
            ApplyDefaultsSerializerOptions(settingsVersion1BuiltInIndented);
            //add indentation to the system.text.json serializer settings
            settingsVersion1BuiltInIndented.WriteIndented = true;
            SettingsVersion1 = settingsVersion1;
            SettingsVersion1BuiltIn = settingsVersion1BuiltIn;
            SettingsVersion1BuiltInIndented = settingsVersion1BuiltInIndented;

            // The index in this array is the version number taken by Stringify and Parse, so it
            // must be 0 or 1; any other number throws IndexOutOfRangeException.
            settings = new[]
            {
                settingsVersion0,
                settingsVersion1
            };
        }
        #region Methods specific to the System.Text.Json Provider
        static readonly JsonSerializerOptions SettingsVersion1BuiltIn;
        static readonly JsonSerializerOptions SettingsVersion1BuiltInIndented;

        public static string Serialize<T>(T data)
        {
            // Serializing as object writes the runtime type's properties, so a derived instance
            // passed as its base type keeps its extra properties.
            return System.Text.Json.JsonSerializer.Serialize<object>(data, SettingsVersion1BuiltIn);
        }

        public static string Serialize<T>(T data, bool indented)
        {
            return System.Text.Json.JsonSerializer.Serialize<object>(data, indented ? SettingsVersion1BuiltInIndented : SettingsVersion1BuiltIn);
        }

        public static T Deserialize<T>(string data)
        {
            // A null string gives default(T) instead of an exception, while an empty or malformed
            // string still throws.
            return data is null ? default : System.Text.Json.JsonSerializer.Deserialize<T>(data, SettingsVersion1BuiltIn);
        }

        public static T Deserialize<T>(ReadOnlySpan<char> data)
        {
            return data == null ? default(T) : System.Text.Json.JsonSerializer.Deserialize<T>(data, SettingsVersion1BuiltIn);
        }
        #endregion

        public static void ApplyDefaultsSerializerOptions(JsonSerializerOptions options)
        {
            options.PropertyNamingPolicy = NamingStrategy.CamelCase;
            options.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
            // Enums are written as camelCase names and can be read from either names or numbers.
            options.Converters.Add(new JsonStringEnumConverter(NamingStrategy.CamelCase, allowIntegerValues: true));
        }

        public static void ApplyDefaultsSerializerSettings(JsonSerializerSettings settings)
        {
            settings.ContractResolver = new CamelCasePropertyNamesContractResolver();
            // Unlike version 0, default values such as 0 or false are written; only nulls are
            // dropped.
            settings.DefaultValueHandling = DefaultValueHandling.Include;
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.DateTimeZoneHandling = DateTimeZoneHandling.Unspecified;
            settings.Converters = new List<JsonConverter>
            {
                new StringEnumConverter
                {
                    // Enum names are written as declared, not camelCased, so this output differs
                    // from the System.Text.Json options above. Numbers are also accepted when
                    // reading.
                    AllowIntegerValues = true,
                    NamingStrategy = new DefaultNamingStrategy()
                }
            };
        }

        public static JsonSerializerSettings SettingsVersion0 => settingsVersion0;
        public static JsonSerializerSettings SettingsVersion1 { get; }

        static readonly JsonSerializerSettings[] settings;

        public static string Stringify<T>(T data, bool indented = true, int version = 0)
        {
            return JsonConvert.SerializeObject(data, indented ? Newtonsoft.Json.Formatting.Indented : Newtonsoft.Json.Formatting.None, settings[version]);
        }

        public static T Parse<T>(string data, int version = 0)
        {
            return data is null ? default : JsonConvert.DeserializeObject<T>(data, settings[version]);
        }


        public static byte[] Compress<T>(T data)
        {
            // Uses version 0 settings, so default and null values are left out of the compressed
            // text.
            var json = Stringify(data, false);
            using (MemoryStream outStream = new MemoryStream())
            {
                // The gzip and writer streams close before ToArray below, which flushes the final
                // compressed block. Reading outStream while they are still open would return
                // incomplete data, and ToArray still works on the closed MemoryStream.
                using (GZipStream gZipStream = new GZipStream(outStream, CompressionLevel.Optimal))
                using (StreamWriter writer = new StreamWriter(gZipStream, UTF8Encoding.UTF8))
                    writer.Write(json);

                return outStream.ToArray();
            }
        }

        public static T Expand<T>(byte[] compressedJson)
        {
            // Reads with Newtonsoft's default settings rather than those used by Compress. The
            // camelCase names still bind because Newtonsoft matches property names
            // case-insensitively by default.
            using (var mStream = new MemoryStream(compressedJson))
            using (var gZipStream = new GZipStream(mStream, CompressionMode.Decompress))
            using (var reader = new StreamReader(gZipStream, UTF8Encoding.UTF8))
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
        }
    }

    /// <summary>
    /// Holds text that StringJSobjectConverter writes into the output as is, without quotes, so a
    /// value of "function(){}" appears as code rather than as a string. The text is reachable only
    /// through ToString.
    /// </summary>
    public class StringJSobject
    {
        public StringJSobject(string value)
        {
            Value = value;
        }

        private string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }

    public class StringJSobjectConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteRawValue(value.ToString());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // CanRead is false, so the serializer does not call this for reading.
            throw new NotSupportedException();
        }

        public override bool CanConvert(Type objectType)
        {
            // Returns true for every type, so the converter is attached per type instead; in this
            // code JqContractResolver returns it for StringJSobject.
            return typeof(object).IsAssignableFrom(objectType);
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override bool CanRead
        {
            get { return false; }
        }
    }


    /// <summary>
    /// Pairs a type reached by JqContractResolver with the dotted path that led to it.
    /// </summary>
    public class TypeList
    {
        public TypeList(Type type, string propertyName)
        {
            Type = type;
            PropertyName = propertyName;
        }

        public Type Type { get; set; }
        public string PropertyName { get; set; }

        public override bool Equals(object obj)
        {
            // Equality looks only at Type, so List's Contains and Find match entries by type
            // alone. Comparing with anything that is not a TypeList throws.
            return this.Type.Equals(((TypeList)obj).Type);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
