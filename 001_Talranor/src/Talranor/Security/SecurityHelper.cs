/*
 * Builds the client's answer to a login service's password challenge. CreateEmbeddedLoginResponse
 * walks the offered methods in order and dispatches each known type name to a builder. A builder
 * returns null when the password does not fit its method, and the first non-null response ends the
 * search. Every response carries the challenge's federation and state key along with the method's
 * type name.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using Talranor.Diagnostics;

[assembly: CLSCompliant( true )]
#pragma warning disable 1591 // CS1591 Missing XML comment for publicly visible type or member

namespace Talranor.Security
{
    public sealed class SecurityHelper
    {
        SecurityHelper()
        {
        }

        public static PasswordChallengeResponse CreateEmbeddedLoginResponse( PasswordChallenge challenge, string plainTextPassword )
        {
            if( challenge == null )
            {
                throw new ArgumentNullException( "challenge" );
            }

            if( plainTextPassword == null )
            {
                throw new ArgumentNullException( "plainTextPassword" );
            }

            if( challenge.Methods == null )
            {
                // A challenge that names no methods is treated as offering only
                // PasswordChallengeResponse.
                challenge.Methods = new[] { new PasswordChallengeMethod( "PasswordChallengeResponse" ) };
            }

            PasswordChallengeResponse result = null;
            foreach( PasswordChallengeMethod method in challenge.Methods )
            {
                switch( method.TypeName )
                {
                    case "PasswordChallengeResponse":
                        // This throws outright rather than moving on to the next method, so a
                        // short salt fails the login even when a later method could succeed.
                        if( challenge.Salt.Length < 11 )
                        {
                            throw new ArgumentException( "loginInfo.Salt is too short." );
                        }
                        int saltLength = challenge.Salt.Length;
                        // saltLength is the full salt length, so the builder copies the whole
                        // salt.
                        result = CreateEmbeddedLoginResponse_PasswordChallengeResponse( challenge, method, plainTextPassword, saltLength );
                        break;

                    case "RunAsOneTimePassword":
                        result = CreateEmbeddedLoginResponse_RunAsOneTimePassword( challenge, method, plainTextPassword );
                        break;

                    case "PasswordPassThrough":
                        result = CreateEmbeddedLoginResponse_PasswordPassThrough( challenge, method, plainTextPassword );
                        break;

                    case "ExternalAuthenticationHash":
                        result = CreateEmbeddedLoginResponse_ExternalAuthenticationHash( challenge, method, plainTextPassword );
                        break;
                }

                // Unknown type names leave result null, so the loop moves on to the next method.
                if( result != null ) break;
            }

            if( result == null )
            {
                throw new NotSupportedException( "This Login-client does not support any of the requested authentication types given by the remote Login service (" + string.Join( ", ", challenge.Methods.Select( i => i.TypeName ) ) + "). Either the authentication methods are not supported or they are not compatible with your provided secret. Some authentication methods requires a specific formatted secret/password. This client supports PasswordChallengeResponse, PasswordPassThrough, RunAsOneTimePassword and ExternalAuthenticationHash. The user account or Login service you are using may be reconfigured to allow authentication methods supported by this client." );
            }

            return result;
        }

        static PasswordChallengeResponse CreateEmbeddedLoginResponse_PasswordChallengeResponse( PasswordChallenge challenge, PasswordChallengeMethod method, string plainTextPassword, int saltLength )
        {
            // A missing algorithm means sha1; names match case-sensitively, so "SHA1" falls to the
            // default and throws.
            string algo = challenge.Algorithm ?? "sha1";
            switch( algo )
            {
                case "sha1":
                    {
                        SHA1 sha = SHA1.Create();

                        byte[] passwordBytes = Encoding.Unicode.GetBytes( plainTextPassword );
                        // The key is the whole salt followed by the password as UTF-16
                        // little-endian bytes; for a 16-byte salt and the password "abc" (6 bytes)
                        // it is 22 bytes long.
                        byte[] key = new byte[saltLength + passwordBytes.Length];
                        Buffer.BlockCopy( challenge.Salt, 0, key, 0, saltLength );
                        Buffer.BlockCopy( passwordBytes, 0, key, saltLength, passwordBytes.Length );

                        byte[] keyHash = sha.ComputeHash( key );
                        // The 20-byte SHA-1 digest becomes 28 base64 characters, appended to the
                        // challenge string before the final hash.
                        string passwordResponse = Cryptography.Hash( challenge.Challenge + System.Convert.ToBase64String( keyHash ) );

                        return new PasswordChallengeResponse( challenge.Federation, passwordResponse, method.TypeName, challenge.StateKey );

                    }
                case "pbkdf2-sha1-20k":
                    {
                        // This constructor uses HMAC-SHA1, and the 20000 iterations match the
                        // algorithm name; 20 bytes is the length of one SHA-1 output.
                        Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes( plainTextPassword, challenge.Salt, 20000 );
                        byte[] hashedPassword = deriveBytes.GetBytes( 20 );
                        string hashedPasswordResponse = Cryptography.HashSha512( challenge.Challenge + System.Convert.ToBase64String( hashedPassword ) );

                        return new PasswordChallengeResponse( challenge.Federation, hashedPasswordResponse, method.TypeName, challenge.StateKey );

                    }
                default:
                    throw new NotSupportedException( "Algorithm: " + challenge.Algorithm );
            }
        }

        static PasswordChallengeResponse CreateEmbeddedLoginResponse_ExternalAuthenticationHash( PasswordChallenge challenge, PasswordChallengeMethod method, string plainTextPassword )
        {
            // StartsWith with a string argument compares under the current culture; a password
            // without the prefix returns null so another method can be tried, and one with it is
            // sent unchanged.
            if( !plainTextPassword.StartsWith( "AuthenticationHash/" ) )
            {
                return null;
            }
            return new PasswordChallengeResponse( challenge.Federation, plainTextPassword, method.TypeName, challenge.StateKey );
        }

        static PasswordChallengeResponse CreateEmbeddedLoginResponse_RunAsOneTimePassword( PasswordChallenge challenge, PasswordChallengeMethod method, string plainTextPassword )
        {
            // Same prefix rule as the external hash builder, with its own prefix.
            if( !plainTextPassword.StartsWith( "RunAsOneTimePassword/" ) )
            {
                return null;
            }

            return new PasswordChallengeResponse( challenge.Federation, plainTextPassword, method.TypeName, challenge.StateKey );
        }

        static PasswordChallengeResponse CreateEmbeddedLoginResponse_PasswordPassThrough( PasswordChallenge challenge, PasswordChallengeMethod method, string plainTextPassword )
        {
            // Sends the password unchanged and never returns null, so once this method is reached
            // the search always stops here.
            return new PasswordChallengeResponse( challenge.Federation, plainTextPassword, method.TypeName, challenge.StateKey );
        }
    }
}
