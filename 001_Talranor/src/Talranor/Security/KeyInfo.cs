/*
 * Holds RSA keys in the XML-Signature KeyValue and RSAKeyValue shape, serializable by both
 * XmlSerializer and DataContractSerializer. SecurityKeyValue is filled from an RSA instance with
 * either the public parts only or all private parameters. It can be turned back into a public-only
 * RSACryptoServiceProvider, written to or read from an XML string, and compared with another key
 * by exponent and modulus. SecurityKeyValueRSA stores the raw byte arrays, and SecurityKeyInfo
 * wraps a SecurityKeyValue under the data contract name PublicKey.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Talranor.Security
{
    /// <summary>
    /// Represents a key value pair structure containing RSA keys.
    /// </summary>
    /// <remarks>This implementation is platform independent.</remarks>
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    [XmlRoot(ElementName="KeyValue", Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [DataContract(Namespace="http://www.w3.org/2000/09/xmldsig#", Name = "KeyValue")]
    public class SecurityKeyValue
    {
        /// <summary>
        /// The only key form supported. ToAsymmetricKey throws and IsSameKey returns false when it
        /// is null.
        /// </summary>
        [DataMember]
        public SecurityKeyValueRSA RSAKeyValue { get; set; }

        /// <summary>
        /// ExportParameters(false) yields only the modulus and exponent, so the private fields stay
        /// null and, having EmitDefaultValue false, are left out of DataContract output.
        /// </summary>
        public static SecurityKeyValue GetPublicKey(RSA rsaKeyValue)
        {
            var parameters = rsaKeyValue.ExportParameters(false);
            var result = new SecurityKeyValue()
            {
                RSAKeyValue = new SecurityKeyValueRSA()
                {
                    Exponent = parameters.Exponent,
                    Modulus = parameters.Modulus
                }
            };
            return result;

        }

        /// <summary>
        /// Copies every RSAParameters field into the matching property, for example DP into Dp and
        /// InverseQ into Inq.
        /// </summary>
        public static SecurityKeyValue GetPrivateKey(RSA rsaKeyValue)
        {
            var parameters = rsaKeyValue.ExportParameters(true);
            var result = new SecurityKeyValue()
            {
                RSAKeyValue = new SecurityKeyValueRSA()
                {
                    Modulus = parameters.Modulus,
                    Exponent = parameters.Exponent,
                    D = parameters.D,
                    P = parameters.P,
                    Q = parameters.Q,
                    Dp = parameters.DP,
                    Dq = parameters.DQ,
                    Inq = parameters.InverseQ
                }
            };

            return result;
        }

        /// <summary>
        /// Imports only Modulus and Exponent, so the result is a public key even when this value
        /// holds private parts. PersistKeyInCsp false keeps the key out of a persisted key
        /// container.
        /// </summary>
        public AsymmetricAlgorithm ToAsymmetricKey()
        {
            if (RSAKeyValue != null)
            {
                RSACryptoServiceProvider result = new RSACryptoServiceProvider() { PersistKeyInCsp = false };
                result.ImportParameters(new RSAParameters()
                {
                    Modulus = RSAKeyValue.Modulus,
                    Exponent = RSAKeyValue.Exponent
                });
                return result;
            }
            else
            {
                throw new NotSupportedException("RSAKeyValue == null");
            }
        }

        /// <summary>
        /// One XmlSerializer for SecurityKeyValue, shared by all instances and created on first use
        /// by either FromXmlString or ToXmlString.
        /// </summary>
        private static XmlSerializer serializer;

        public static SecurityKeyValue FromXmlString(string s)
        {
            using (StringReader sr = new StringReader(s))
            {
                if (serializer == null) serializer = new XmlSerializer(typeof(SecurityKeyValue));
                return (SecurityKeyValue)serializer.Deserialize(sr);
            }
        }

        public string ToXmlString()
        {
            using (var sw = new StringWriter())
            {
                if (serializer == null) serializer = new XmlSerializer(typeof(SecurityKeyValue));
                serializer.Serialize(sw, this);
                return sw.ToString();
            }
        }

        /// <summary>
        /// Returns false when either side lacks an exponent or modulus or their lengths differ, and
        /// otherwise compares exponent then modulus byte by byte. Private parameters are ignored,
        /// so a private and a public value of the same key count as the same.
        /// </summary>
        public bool IsSameKey(SecurityKeyValue publicKey)
        {
            if (publicKey == null ||
                publicKey.RSAKeyValue == null ||
                publicKey.RSAKeyValue.Exponent == null ||
                publicKey.RSAKeyValue.Modulus == null ||
                RSAKeyValue == null ||
                RSAKeyValue.Exponent == null ||
                RSAKeyValue.Modulus == null ||
                publicKey.RSAKeyValue.Modulus.Length != RSAKeyValue.Modulus.Length ||
                publicKey.RSAKeyValue.Exponent.Length != RSAKeyValue.Exponent.Length)
            {
                return false;
            }

            for (int i = 0; i < RSAKeyValue.Exponent.Length; i++)
            {
                if (RSAKeyValue.Exponent[i] != publicKey.RSAKeyValue.Exponent[i]) return false;
            }

            for (int i = 0; i < RSAKeyValue.Modulus.Length; i++)
            {
                if (RSAKeyValue.Modulus[i] != publicKey.RSAKeyValue.Modulus[i]) return false;
            }

            return true;
        }
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    [XmlRoot(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    [DataContract(Namespace = "http://www.w3.org/2000/09/xmldsig#", Name = "PublicKey")]
    public class SecurityKeyInfo
    {
        [DataMember]
        public SecurityKeyValue KeyValue { get; set; }
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    [XmlRoot(ElementName="RSAKeyValue", Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [DataContract(Namespace="http://www.w3.org/2000/09/xmldsig#", Name = "RSAKeyValue")]
    public class SecurityKeyValueRSA
    {
        [DataMember]
        public byte[] Modulus { get; set; }
        [DataMember]
        public byte[] Exponent { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public byte[] D { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public byte[] P { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public byte[] Q { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public byte[] Dp { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public byte[] Dq { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public byte[] Inq { get; set; }

        /// <summary>
        /// Compares modulus and exponent with SequenceEqual and does no null checks, so, unlike
        /// IsSameKey, a null argument or null arrays make it throw.
        /// </summary>
        public bool SameKey(SecurityKeyValueRSA other)
        {
            return Modulus.SequenceEqual(other.Modulus) &&
                Exponent.SequenceEqual(other.Exponent);
        }
    }


}
