namespace Miroto.Pm.WcfContracts.Fastighet
{
    /// <summary>
    /// Namnrymden för fastighetstjänsternas datakontrakt.
    /// </summary>
    public static class WebService
    {
        public const string Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1";
    }
}
