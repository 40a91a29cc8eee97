/*
 * Review field definition in a public and a protected form, each with label, description and a
 * required flag, plus a shared descriptor whose type id is review. ReviewFieldProtected.Export
 * copies the three properties into a new ReviewField.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ReviewField
    {
        public string label { get; set; }

        public string description { get; set; }

        public bool required { get; set; }

        public static FieldType DataType { get; } = new FieldType("review", 100, "Granskning");
    }

    public class ReviewFieldProtected
    {
        public string label { get; set; }

        public string description { get; set; }

        public bool required { get; set; }

        public ReviewField Export()
        {
            return new ReviewField()
            {
                label = label,
                description = description,
                required = required
            };
        }
    }
}
