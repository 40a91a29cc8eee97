/*
 * Pairs a publisher's data with a signature, checks them against a trust policy, and creates and
 * checks RSA PKCS#1 signatures over SHA-1 hashes of byte arrays or streams. VerifyCertificate
 * hands the signature and a starting depth of zero to the publisher data, which does the check,
 * and wraps any failure in a SecurityException. VerifyDataSignature checks data against the
 * publisher's own key. The static helpers compare keys byte for byte and do the raw RSA work. The
 * certificate is stored as XML through a shared serializer helper.
 */
namespace Talranor.Hosting.Deployment
{
    using System;
    using System.IO;
    using System.Security;
    using System.Security.Cryptography;
    using System.Xml.Serialization;
    using Talranor.Data;

    [XmlRoot(Namespace = "http://schemas.vendor.example/x1/hosting/deployment/ws/1")]
    public class SoftwarePublisherCertificate
    {
        private SoftwarePublisherInfo publisher;
        private SoftwarePublisherSignature signature;

        public SoftwarePublisherCertificate()
        {
        }

        public SoftwarePublisherCertificate(SoftwarePublisherInfo publisher, SoftwarePublisherSignature signature)
        {
            this.publisher = publisher;
            this.signature = signature;
        }

        [XmlElement]
        public SoftwarePublisherInfo Data
        {
            get { return publisher; }
            set { publisher = value; }
        }

        [XmlElement]
        public SoftwarePublisherSignature Signature
        {
            get { return signature; }
            set { signature = value; }
        }

        /// <summary>
        /// Public entry point. Any exception from the inner check, including the null-publisher
        /// one, comes out as a SecurityException with the original as inner exception.
        /// </summary>
        public void VerifyCertificate(SoftwarePublisherTrustPolicy trustPolicy)
        {
            if (trustPolicy == null)
            {
                throw new ArgumentNullException("trustPolicy");
            }

            try
            {
                VerifyCertificate(trustPolicy, 0);
            }
            catch (Exception x)
            {
                throw new SecurityException("The software publisher certificate is not valid or has expired.", x);
            }
        }

        /// <summary>
        /// The depth is passed to the publisher data unchanged; the public overload starts it at
        /// zero.
        /// </summary>
        internal void VerifyCertificate(SoftwarePublisherTrustPolicy trustPolicy, int depth)
        {
            if (publisher == null)
            {
                throw new InvalidOperationException("Publisher is null.");
            }

            publisher.VerifyCertificate(trustPolicy, signature, depth);
        }

        /// <summary>
        /// Hashes the whole array with SHA-1 and signs the hash with the given private key; this
        /// certificate's own fields are not used. The result carries the one signature type that
        /// VerifyDataSignature accepts.
        /// </summary>
        public SoftwarePublisherSignature SignData(RSA privateKey, byte[] data)
        {
            var sha1 = SHA1.Create();
            var hashValue = sha1.ComputeHash(data);

            return SignRsaSha1(privateKey, hashValue);
        }

        /// <summary>
        /// Same as the array overload, but hashes the stream from its current position to its end.
        /// </summary>
        public SoftwarePublisherSignature SignData(RSA privateKey, System.IO.Stream stream)
        {
            var sha1 = SHA1.Create();
            var hashValue = sha1.ComputeHash(stream);

            return SignRsaSha1(privateKey, hashValue);
        }

        public void VerifyDataSignature(SoftwarePublisherSignature dataSignature, byte[] data)
        {
            if (publisher == null)
            {
                throw new InvalidOperationException("Publisher is null.");
            }
            if (dataSignature == null)
            {
                throw new ArgumentNullException("dataSignature");
            }
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // Only the rsa-sha1-pkcs1 type is handled; any other string, including null, ends in
            // NotSupportedException.
            var signatureType = dataSignature.SignatureType;

            if (signatureType == "rsa-sha1-pkcs1")
            {
                // Checked against the publisher's key, so a signature made with any other key
                // fails with InvalidOperationException.
                VerifyRsaSha1(dataSignature, Sha1Hash(data), publisher.Key);
            }
            else
            {
                throw new NotSupportedException("SignatureType: " + dataSignature.SignatureType);
            }
        }


        internal static bool KeyEquals(SoftwarePublisherKeyInfo k1, SoftwarePublisherKeyInfo k2)
        {
            // Keys match only when both are present, both types are non-null and equal, and the
            // raw key bytes match.
            if (k1 == null || k2 == null || k1.KeyType == null || k2.KeyType == null || k1.KeyType != k2.KeyType)
            {
                return false;
            }
            else
            {
                return KeyEqualsData(k1.KeyData, k2.KeyData);
            }
        }

        internal static bool KeyEqualsData(byte[] p1, byte[] p2)
        {
            // Arrays shorter than 16 bytes never count as equal, even to an identical copy.
            // Example: two identical 8-byte arrays give false, and two identical 16-byte arrays
            // give true.
            if (p1 == null || p2 == null || p1.Length != p2.Length || p1.Length < 16)
            {
                // for security sake, keep reasonable minimum size
                return false;
            }
            else
            {
                // Compares element by element and returns at the first differing byte.
                for (int i = 0; i < p1.Length; i++)
                {
                    if (p1[i] != p2[i])
                    {
                        return false;
                    }
                }
                return true;
            }
        }



        internal static SoftwarePublisherSignature SignRsaSha1(RSA privateKey, byte[] hash)
        {
            var rsaFormatter = new RSAPKCS1SignatureFormatter(privateKey);
            // The hash algorithm must be set so the PKCS#1 encoding names SHA-1; the hash passed
            // in must therefore be a SHA-1 digest.
            rsaFormatter.SetHashAlgorithm("SHA1");
            var signatureData = rsaFormatter.CreateSignature(hash);

            return new SoftwarePublisherSignature("rsa-sha1-pkcs1", signatureData);

        }

        internal static void VerifyRsaSha1(SoftwarePublisherSignature signature, byte[] hash, SoftwarePublisherKeyInfo issuerKeyInfo)
        {
            var key = issuerKeyInfo.GetRsaKey();
            var rsaDeformatter = new RSAPKCS1SignatureDeformatter(key);
            rsaDeformatter.SetHashAlgorithm("SHA1");

            // A mismatch throws instead of returning a value, so a normal return means the
            // signature verified.
            if (!rsaDeformatter.VerifySignature(hash, signature.SignatureData))
            {
                throw new InvalidOperationException("Signature is invalid.");
            }
        }



        private byte[] Sha1Hash(byte[] data)
        {
            var sha1 = SHA1.Create();
            return sha1.ComputeHash(data);
        }

        /// <summary>
        /// Shared by Serialize, Read and Write.
        /// </summary>
        private static XmlSerializationHelper<SoftwarePublisherCertificate> serializer = new XmlSerializationHelper<SoftwarePublisherCertificate>();

        public byte[] Serialize()
        {
            return serializer.Serialize(this, false);
        }

        public static SoftwarePublisherCertificate Read(string path)
        {
            return serializer.Read(path);
        }

        public void Write(string path)
        {
            serializer.Write(this, path, false);
        }
    }
}
