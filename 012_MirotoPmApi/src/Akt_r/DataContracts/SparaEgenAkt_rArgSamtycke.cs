/*
 * Plain argument class with string Id, KlientAdress and a nested Kommando, and no data contract
 * attributes.
 */
namespace Miroto.Pm.Api.Aktör.DataContracts
{
    public class SparaEgenAktörArgSamtycke
    {
        public string Id { get; set; }

        /// <summary>
        /// A string here, unlike the int? SamtyckeTypVersionId in EgenAktörSamtyckenListaInfo.
        /// </summary>
        public string SamtyckeTypVersionId { get; set; }

        public string KlientAdress { get; set; }

        public SparaEgenAktörArgSamtyckeKommando Kommando { get; set; }
    }
}
