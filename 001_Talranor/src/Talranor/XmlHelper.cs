/*
 * Escapes and unescapes XML special characters in plain strings and formats times for XML. It
 * reads attributes and child nodes from an XmlNode in two forms: required readers throw
 * InvalidOperationException naming the missing item, and optional readers return a default given
 * by the caller.
 */
using System.Xml;
using System.Web;
using System.Xml.Serialization;
using System.Globalization;
using System.Xml.Schema;
using System.Xml.XPath;

namespace Talranor
{
    public sealed class XmlHelper
    {
        /// <summary>
        /// The constructor is private because every member is static.
        /// </summary>
        private XmlHelper() { }
        public static string ToHtml(string s)
        {
            if (s == null) return s;
            // '&' is replaced first so the ampersands of the inserted entities are not escaped
            // again; apostrophes are left as they are, unlike ToXml.
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }


        public static string ToXml(string s)
        {
            // A null s throws here, unlike ToHtml.
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("'", "&apos;").Replace("\"", "&quot;");
        }

        public static string ToString(string xml)
        {
            // '&amp;' is decoded last, so "&amp;lt;" becomes "&lt;" rather than "&lt;"'s decoded
            // '<'; each pass is a single plain replacement.
            return xml.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&apos;", "'").Replace("&quot;", "\"").Replace("&amp;", "&");
        }

        public static string ToXmlUtc(System.DateTime utc)
        {
            // Writes the value as given with a literal Z and does not convert local time, e.g.
            // 2:05:09 PM prints ending "T14:05:09Z".
            return XmlConvert.ToString(utc, "yyyy-MM-ddTHH:mm:ssZ");
        }

        public static string ReadRequiredAttribute(XmlNode section, string name)
        {
            XmlAttribute a = section.Attributes[name];
            if (a == null) throw new System.InvalidOperationException("The attribute '" + name + "' is required.");
            return a.Value;
        }

        public static int ReadRequiredAttributeInt(XmlNode section, string name)
        {
            // Spaces are removed before parsing, so "1 000" reads as 1000; XmlConvert parses
            // without regard to culture.
            return XmlConvert.ToInt32(ReadRequiredAttribute(section, name).Replace(" ", ""));
        }

        public static long ReadRequiredAttributeLong(XmlNode section, string name)
        {
            return XmlConvert.ToInt64(ReadRequiredAttribute(section, name).Replace(" ", ""));
        }

        public static XmlNodeList ReadOptionalNodes(XmlNode section, string name)
        {
            // name is an XPath expression; no match gives an empty list rather than null.
            return section.SelectNodes(name);
        }

        public static XmlNode ReadRequiredNode(XmlNode section, string name)
        {
            // The indexer returns the first child element with that name; it is not an XPath match
            // like ReadOptionalNodes.
            XmlNode n = section[name];
            if (n == null) throw new System.InvalidOperationException("The node '" + name + "' is required.");
            return n;
        }

        public static int ReadOptionalAttributeInt(XmlNode section, string name, int defaultValue)
        {
            XmlAttribute a = section.Attributes[name];
            if (a == null) return defaultValue;
            return XmlConvert.ToInt32(a.Value.Replace(" ", ""));
        }

        public static bool ReadOptionalAttributeBool(XmlNode section, string name, bool defaultValue)
        {
            XmlAttribute a = section.Attributes[name];
            if (a == null) return defaultValue;
            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0"; other text throws.
            return XmlConvert.ToBoolean(a.Value);
        }

        public static double ReadOptionalAttributeDouble(XmlNode section, string name, double defaultValue)
        {
            XmlAttribute a = section.Attributes[name];
            if (a == null) return defaultValue;
            // Uses the invariant culture, so '.' is the decimal separator; spaces are not stripped
            // here.
            return double.Parse(a.Value, CultureInfo.InvariantCulture);
        }

        public static string ReadOptionalAttribute(XmlNode section, string name, string defaultValue)
        {
            XmlAttribute a = section.Attributes[name];
            if (a == null) return defaultValue;
            return a.Value;
        }

        public static string ReadOptionalAttribute(XmlNode section, string name)
        {
            // Only this overload accepts a null section.
            if (section == null) return null;
            return ReadOptionalAttribute(section, name, null);
        }
    }
}
