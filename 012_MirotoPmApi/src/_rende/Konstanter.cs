namespace Miroto.Pm.Api.Ärende.Ws
{
    /// <summary>
    /// Namnrymden för fastighetstjänsternas datakontrakt.
    /// </summary>
    public static class Konstanter
    {
        public const string WsNamnrymd = "http://schemas.miroto.se/x1/pm/fastighet/ws/1";
    }
}
