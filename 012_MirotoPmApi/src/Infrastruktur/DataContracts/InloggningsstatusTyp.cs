namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
    /// <summary>
    /// Status för inloggning.
    /// </summary>
    public enum InloggningsstatusTyp
    {
        /// <summary>
        /// Explicit values keep each status number fixed if members are reordered.
        /// </summary>
        Pågår = 0,
        Fel = 1,
        Klar = 2
    }
}
