namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
    /// <summary>
    /// Namnrymden för fastighetstjänsternas datakontrakt.
    /// </summary>
    public static class Namespaces
    {
        public const string Fastighet1 = "http://schemas.miroto.se/x1/pm/fastighet/ws/1";
    }
}
