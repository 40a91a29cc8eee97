/*
 * Immutable pair of a return URL and a flag saying whether the account is new; the URL must not be
 * null, though an empty string is accepted.
 */
using System;

namespace Talranor.Security
{
    public class ReturnUrlArgs
    {
        readonly string returnUrl;
        readonly bool isNewAccount;

        public ReturnUrlArgs( string returnUrl, bool isNewAccount )
        {
            if( returnUrl == null )
            {
                throw new ArgumentNullException( "returnUrl" );
            }

            this.returnUrl = returnUrl;
            this.isNewAccount = isNewAccount;
        }

        public string ReturnUrl
        {
            get
            {
                return returnUrl;
            }
        }
        public bool IsNewAccount
        {
            get
            {
                return isNewAccount;
            }
        }
    }
}
