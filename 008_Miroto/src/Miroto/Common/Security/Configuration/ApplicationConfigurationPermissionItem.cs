/*
 * Carries one numeric permission identifier with get and set access.
 */
namespace Miroto.Common.Security.Configuration
{
    public class ApplicationConfigurationPermissionItem
    {
        public int NumericId { get; set; }
    }
}
