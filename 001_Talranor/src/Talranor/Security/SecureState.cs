/*
 * Static helpers that encrypt strings under the host encryption key from SecurityServices and
 * decrypt them again, remembering each result in static caches keyed by the input string. Encrypt
 * and Decrypt are a matching pair that swap two characters of the cipher text. EncryptWeb and
 * DecryptWeb are a second pair that gzip the UTF-8 text before encrypting and use the web form of
 * base64, so a value must be read back with the pair that made it. Decrypt and DecryptWeb share
 * one decryption cache.
 */
using System;
using System.IO;
using System.IO.Compression;
using Talranor.Caching;
using Talranor.Diagnostics;
using Talranor.Text;

#pragma warning disable 1591 // CS1591 Missing XML comment for publicly visible type or member

namespace Talranor.Security
{
    public sealed class SecureState
    {
        /// <summary>
        /// A null lookup result counts as a miss, so only non-null results are served from these
        /// caches.
        /// </summary>
        static CacheStore encryptionCache = new CacheStore( true, 3600, false );
        static CacheStore decryptionCache = new CacheStore( true, 3600, false );
        static CacheStore webEncryptionCache = new CacheStore( true, 3600, false );

        SecureState()
        {
        }

        /// <summary>
        /// Runs a fixed sample through Encrypt and then Decrypt, exercising the host key and both
        /// caches.
        /// </summary>
        public static void Test()
        {
            string sample = "0123456789";

            string encrypted = Encrypt( sample );
            string decrypted = Decrypt( encrypted );
        }

        public static string Encrypt( string state )
        {
            string cachedValue = encryptionCache.Get( state ) as string;

            if( cachedValue != null )
            {
                return cachedValue;
            }

            // '/' becomes ',' and '+' becomes '.', so "ab/c+d" is stored as "ab,c.d"; Decrypt
            // reverses the mapping before decrypting.
            string result = Cryptography.Encrypt( state, SecurityServices.GetHostEncryptionKey() ).
                                         Replace( '/', ',' ).
                                         Replace( '+', '.' );

            encryptionCache.Set( state, result );

            return result;
        }

        public static string Decrypt( string encryptedState )
        {
            string cachedValue = decryptionCache.Get( encryptedState ) as string;

            if( cachedValue != null )
            {
                return cachedValue;
            }

            string result = Cryptography.Decrypt( encryptedState.Replace( ',', '/' ).Replace( '.', '+' ), SecurityServices.GetHostEncryptionKey() );

            decryptionCache.Set( encryptedState, result );

            return result;
        }

        public static string EncryptWeb( string state )
        {
            string cachedValue = webEncryptionCache.Get( state ) as string;

            if( cachedValue != null ) return cachedValue;

            byte[] sourceBytes = System.Text.Encoding.UTF8.GetBytes( state );

            string result;

            using( var plainTextStream = new MemoryStream() )
            {
                // The gzip stream must be disposed before ToArray so its final block and footer
                // are written; disposing it also closes the MemoryStream, whose ToArray still
                // works once closed.
                using( var zipStream = new GZipStream( plainTextStream, CompressionLevel.Optimal ) )
                {
                    zipStream.Write( sourceBytes, 0, sourceBytes.Length );
                }

                result = Cryptography.Encrypt( plainTextStream.ToArray(), SecurityServices.GetHostEncryptionKey() );

                // Callers and the cache get the web-base64 form of the encrypted string, not
                // result itself.
                cachedValue = result.ToBase64StringWeb();
            }

            webEncryptionCache.Set( state, cachedValue );

            return cachedValue;
        }

        public static string DecryptWeb( string encryptedState )
        {
            string cachedValue = decryptionCache.Get( encryptedState ) as string;

            if( cachedValue != null ) return cachedValue;

            string result;
            // The web base64 is undone first, then decryption yields a stream of gzip data that is
            // decompressed and read back as UTF-8.
            string compressed = encryptedState.FromBase64StringWebToString();

            using( var plainTextStream = Cryptography.DecryptToStream( compressed, SecurityServices.GetHostEncryptionKey() ) )
            {
                using( var zipStream = new GZipStream( plainTextStream, CompressionMode.Decompress ) )
                {
                    using( var reader = new StreamReader( zipStream, System.Text.Encoding.UTF8 ) )
                    {
                        result = reader.ReadToEnd();
                    }
                }
            }

            decryptionCache.Set( encryptedState, result );

            return result;
        }
    }
}
