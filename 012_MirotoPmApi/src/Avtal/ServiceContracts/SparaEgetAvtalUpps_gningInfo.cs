/*
 * Plain holder of one nullable SigneringId, null when no value is set.
 */
namespace Miroto.Pm.Api.Avtal.ServiceContracts
{
    public class SparaEgetAvtalUppsägningInfo
    {
        public long? SigneringId { get; set; }
    }
}
