/*
 * One communication method for an actor: string id, API name and value.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgAktörDataKommunikationMetod
    {
        public string Id { get; set; }

        public string ApiNamn { get; set; }

        public string Värde { get; set; }
    }
}
