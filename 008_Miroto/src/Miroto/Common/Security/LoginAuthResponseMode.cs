namespace Miroto.Common.Security
{
    /// <summary>
    /// Values for the response_mode parameter, including non-standard login and federated variants.
    /// </summary>
    public static class LoginAuthResponseMode
    {
        /// <summary>
        /// Indicates that the authorization server uses a URL query string as the response mode ({redirect}?{fields}={value}).
        /// </summary>
        public const string Query = "query";

        /// <summary>
        /// Indicates that the authorization server uses a URL query string as the response mode ({redirect}?{fields}={value}). Value is escaped.
        /// </summary>
        public const string LoginQuery = @"login_query";

        /// <summary>
        /// Indicates that the authorization server uses an HTML form post as the response mode (automatically submits a form containing the authorization response parameters to the client).
        /// </summary>
        public const string FormPost = "form_post";

        /// <summary>
        ///  Indicates that the authorization server uses a URL query string as the response mode and that is a federated redirect.
        /// </summary>
        public const string FederatedQuery = "federated_query";

        /// <summary>
        ///  Indicates that the authorization server uses a HTML form post as the response mode and that is a federated redirect.
        /// </summary>
        public const string FederatedPost = "federated_form_post";
    }
}
