/*
 * Immutable descriptor of a field data type, holding an id, a sort order and a display name set
 * once through the constructor; field classes each expose one as a static DataType.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FieldType
    {
        public FieldType(string id, int order, string displayName)
        {
            this.id = id;
            this.order = order;
            this.displayName = displayName;
        }

        public string id { get; }

        public int order { get; }

        public string displayName { get; }
    }
}
