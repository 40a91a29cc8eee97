namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    ///   Språkstyrning för kommunikation till aktör
    /// </summary>
    public class SparaAvtalVersionArgAktörDataSpråkstyrning
    {
        /// <summary>
        /// Typed as object, so any shape can arrive here and has to be checked before use.
        /// </summary>
        public object Metoder { get; set; }

        public string SpråkSystemName { get; set; }
    }
}
