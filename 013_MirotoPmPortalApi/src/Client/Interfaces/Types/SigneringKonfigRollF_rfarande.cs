/*
 * Pairs a SigneringSignaturTyp with a SigneringRollTyp and a FårSparaSignatur flag that defaults
 * to false.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringKonfigRollFörfarande
    {
        public SigneringSignaturTyp SignaturTyp { get; set; }

        public SigneringRollTyp RollTyp { get; set; }

        public bool FårSparaSignatur { get; set; }
    }
}
