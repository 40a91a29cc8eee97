namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// Måste vara samma som värden i Miroto.Pm.Apps.Signering.Model.SigneringDokumentOperation (på grund av js)
    /// </summary>
    public enum SparaSigneringOperation
    {
        /// <summary>
        /// The values are implicit, counting from 0 in declaration order. Add new operations only
        /// at the end so that the numbers seen by js stay the same.
        /// </summary>
        SkickaTillSignering,
        Avbryt,
        TaBortKlarSignering,
        KlarmarkeraUtanSignering,
        KlarmarkeraUtanSigneringOchUtanKontroll,
        NotifieraSignering
    }
}
