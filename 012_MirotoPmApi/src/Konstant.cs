namespace Miroto.Pm
{
    /// <summary>
    /// Namnrymden för fastighetstjänsternas datakontrakt.
    /// </summary>
    public static class Konstant
    {
        public const string WsNamespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1";
    }
}
