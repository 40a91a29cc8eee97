/*
 * Holds URL and Beskrivning strings; EgetObjekt.Planlösningar holds an array of these.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Planlösning
    {
        public string URL { get; set; }

        public string Beskrivning { get; set; }
    }
}
