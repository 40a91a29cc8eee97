/*
 * Holds security tokens keyed by URI. SetToken works out how long each entry lives from the
 * token's own ValidTo, and GetToken returns whatever the cache still holds for that key.
 */
using Talranor.Caching;
using System;
using System.IdentityModel.Tokens;

namespace Talranor.Security
{
    public class SecurityTokenCache
    {
        private CacheDictionary<Uri, SecurityToken> tokenCache = new CacheDictionary<Uri, SecurityToken>(false, MaxExpirationSeconds, false);
        private const int MaxExpirationSeconds = 3600;

        internal SecurityToken GetToken(Uri cacheKey)
        {
            return tokenCache.Get(cacheKey);
        }

        internal void SetToken(Uri cacheKey, SecurityToken securityToken)
		{
            long expirationSeconds;
            DateTime dt = securityToken.ValidTo.ToUniversalTime();
            // Entries expire fifteen minutes before the token does. ValidTo 30 minutes ahead gives
            // 900 seconds, while 2 hours ahead gives 6300 seconds, which is capped to 3600 below.
            TimeSpan ts = dt.AddMinutes(-15) - System.DateTime.UtcNow;
            expirationSeconds = ts.Ticks / TimeSpan.TicksPerSecond;
            if (expirationSeconds > MaxExpirationSeconds)
            {
                expirationSeconds = MaxExpirationSeconds;
            }
            this.tokenCache.Set(cacheKey, securityToken, (int) expirationSeconds, false);
        }
    }
}
