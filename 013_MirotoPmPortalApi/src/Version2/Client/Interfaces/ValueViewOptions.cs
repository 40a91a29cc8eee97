/*
 * Exported view options, carrying only the required flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ValueViewOptions
    {
        public bool required { get; set; }
    }
}
