/*
 * Points to the main object of the saved version by string id.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgHuvudobjekt
    {
        public string Id { get; set; }
    }
}
