/*
 * Wraps a single string Typ, used as SparaEgenAktörArgSamtycke.Kommando.
 */
namespace Miroto.Pm.Api.Aktör.DataContracts
{
    public class SparaEgenAktörArgSamtyckeKommando
    {
        public string Typ { get; set; }
    }
}
