namespace Miroto.Pm.Api
{
    /// <summary>
    /// Namnrymder för fastighetstjänsternas datakontrakt.
    /// </summary>
    public static class Constant
    {
        public const string MirotoDataNamespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1";

        /// <summary>
        /// Must equal MirotoDataNamespace, since both name the same XML namespace.
        /// </summary>
        public const string ModusDataNamespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1";
    }
}
