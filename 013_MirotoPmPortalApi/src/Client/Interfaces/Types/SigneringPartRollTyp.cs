/*
 * Holds Beteckning and ÄrExtern, the same shape as SigneringRollTyp without its id.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringPartRollTyp
    {
        public string Beteckning { get; set; }

        public bool ÄrExtern { get; set; }
    }
}
