/*
 * Describes how an authorization token is obtained: from the identity provider or self-issued,
 * with an optional audience and target resource. GetCacheKey turns these settings into a string
 * key.
 */
using System;

namespace Miroto.Common.Security
{
    public enum AuthorizationTokenSource
    {
        IdentityProvider,
        SelfIssued
    }
}

namespace Miroto.Common.Security.Authorization
{
    public class AuthorizationTokenOptions
    {
        /// <summary>
        /// One shared default with no audience or resource; Source stays settable, so a change to
        /// it is seen by every holder of this instance.
        /// </summary>
        public static AuthorizationTokenOptions IdentityProvider { get; } = new AuthorizationTokenOptions();

        public AuthorizationTokenOptions(
            string selfIssuedTokenAudience = null,
            string targetResource = null,
            AuthorizationTokenSource source = AuthorizationTokenSource.IdentityProvider)
        {
            this.SelfIssuedTokenAudience = selfIssuedTokenAudience;
            this.TargetResource = targetResource;
            this.Source = source;
        }

        public AuthorizationTokenOptions(
            string selfIssuedTokenAudience,
            Uri targetResource,
            AuthorizationTokenSource source = AuthorizationTokenSource.IdentityProvider)
        {
            this.SelfIssuedTokenAudience = selfIssuedTokenAudience;
            // Stores the Uri's ToString() text, so the cache key uses that canonical form rather
            // than any original spelling of the address.
            this.TargetResource = targetResource.ToString();
            this.Source = source;
        }

        public AuthorizationTokenSource Source
        {
            get;
            set;
        }

        public string SelfIssuedTokenAudience
        {
            get;
        }

        public string TargetResource
        {
            get;
        }

        /// <summary>
        /// The key covers Source, SelfIssuedTokenAudience and TargetResource, so options that
        /// differ only in SelfIssuedTokenAudience get separate cache entries.
        /// </summary>
        public string GetCacheKey()
        {
            // Fields are joined by newlines, e.g. "SelfIssued\naud\nres"; a null audience or
            // resource becomes an empty segment.
            return $"{this.Source}\n{this.SelfIssuedTokenAudience}\n{this.TargetResource}";
        }
    }
}
