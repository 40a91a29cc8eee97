namespace Miroto.Pm.Api.Ekonomi.DataContracts
{
    /// <summary>
    /// Namnrymden för fastighetstjänsternas datakontrakt.
    /// </summary>
    public static class DataContractConstants
    {
        public const string Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1";
    }
}
