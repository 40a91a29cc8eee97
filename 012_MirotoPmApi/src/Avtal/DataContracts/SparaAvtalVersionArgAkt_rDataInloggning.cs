namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Read with the same serializer as the other SparaAvtalVersionArg types, so the public
    /// property below travels under its own name.
    /// </summary>
    public class SparaAvtalVersionArgAktörDataInloggning
    {
        public string AnvändarnamnFörslag { get; set; }
    }
}
