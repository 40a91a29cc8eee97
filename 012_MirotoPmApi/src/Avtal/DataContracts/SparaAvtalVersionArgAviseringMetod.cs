/*
 * Plain holder of a single ApiNamn string, with no data contract attributes.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgAviseringMetod
    {
        public string ApiNamn { get; set; }
    }
}
