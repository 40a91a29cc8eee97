/*
 * Describes an issuer transport key whose certificate is kept as raw X509 bytes. IsValid applies
 * the same inclusive ValidTo and RevokedAfter test as the authority key, and GetCertificate turns
 * the bytes into an X509Certificate2.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace Miroto.Common.Security.Configuration
{
    public class ApplicationConfigurationIssuerTransportKey
    {
        X509Certificate2 certificate;

        public string Id { get; set; }

        public string Type { get; set; }

        public DateTime Created { get; set; }

        public DateTime ValidTo { get; set; }

        public DateTime? RevokedAfter { get; set; }

        public byte[] X509Data { get; set; }

        public bool IsValid(DateTime now)
        {
            if (now <= this.ValidTo)
            {
                if (this.RevokedAfter != null)
                {
                    return now <= this.RevokedAfter;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        public X509Certificate2 GetCertificate()
        {
            // Parsed on the first call and cached in the field, so replacing X509Data afterward
            // does not change the certificate that is returned.
            if (this.certificate == null)
            {
                this.certificate = new X509Certificate2(this.X509Data);
            }

            return this.certificate;
        }
    }
}
