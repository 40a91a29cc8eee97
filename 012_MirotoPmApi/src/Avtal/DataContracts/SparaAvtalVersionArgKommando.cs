/*
 * Names the command to run on save as a type string.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgKommando
    {
        public string Typ { get; set; }
    }
}
