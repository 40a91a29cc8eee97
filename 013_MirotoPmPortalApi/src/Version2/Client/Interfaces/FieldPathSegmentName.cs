/*
 * Holds the names of field path segments; the field Find methods compare incoming segments against
 * these constants.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
   public class FieldPathSegmentName
    {
        public const string Generic = "g";
        public const string Store = "s";
    }
}
