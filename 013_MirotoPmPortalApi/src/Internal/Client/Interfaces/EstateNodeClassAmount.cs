/*
 * Amount kind for an estate node class: id, display name and label.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateNodeClassAmount
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string label { get; set; }
    }
}
