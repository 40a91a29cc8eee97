/*
 * Actor signing choice when saving; false by default, leaving digital signing in use.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgAktörDataSignering
    {
        public bool AnvändInteDigitalSignering { get; set; }
    }
}
