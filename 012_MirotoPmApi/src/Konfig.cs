namespace Miroto.Pm.Api
{
    /// <summary>
    /// Namnrymden för fastighetstjänsternas kontrakt.
    /// </summary>
    public static class Konfig
    {
        public const string Namnrymd = "http://schemas.miroto.se/x1/pm/fastighet/ws/1";
    }
}
