namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Namnrymden för fastighetstjänsternas datakontrakt.
    /// </summary>
    public static class PinfoAnrop
    {
        public const string WsPinfo1Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1";
    }
}
