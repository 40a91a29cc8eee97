/*
 * Date field definition on the protected side. Export copies label, description and required one
 * to one into a new DateField, so both shapes must stay in step.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class DateFieldProtected
    {
        public string label { get; set; }

        public string description { get; set; }

        public bool required { get; set; }

        public DateField Export()
        {
            return new DateField()
            {
                label = label,
                description = description,
                required = required
            };
        }
    }
}
