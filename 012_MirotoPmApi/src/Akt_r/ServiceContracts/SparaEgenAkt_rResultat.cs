/*
 * Holds a long AktörId with its Identifierare, plus an optional login.
 */
namespace Miroto.Pm.Api.Aktör.ServiceContracts
{
    public class SparaEgenAktörResultat
    {
        public long AktörId { get; set; }
        public string Identifierare { get; set; }

        /// <summary>
        /// Nullable, so the result can carry no login id.
        /// </summary>
        public long? LoginId { get; set; }
        public string LoginName { get; set; }
    }
}
