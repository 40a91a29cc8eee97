/*
 * Yes/no field definition whose Export builds a new BoolField by copying the label.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class BoolFieldProtected
    {
        public string label { get; set; }

        public BoolField Export()
        {
            return new BoolField()
            {
                label = label
            };
        }
    }
}
