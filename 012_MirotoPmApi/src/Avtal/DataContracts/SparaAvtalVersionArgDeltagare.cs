/*
 * Identifies a participant when saving by a string Id and a typ string.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgDeltagare
    {
        public string Id { get; set; }

        public string typ { get; set; }
    }
}
