/*
 * Holds an int id, Beteckning and an ÄrExtern flag; SigneringRoll and
 * SigneringKonfigRollFörfarande refer to it.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringRollTyp
    {
        public int SigneringRollTypId { get; set; }

        public string Beteckning { get; set; }

        public bool ÄrExtern { get; set; }
    }
}
