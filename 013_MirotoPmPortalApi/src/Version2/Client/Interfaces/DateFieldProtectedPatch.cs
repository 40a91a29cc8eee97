/*
 * Protected patch for a date field. Import copies all three patches from a DateFieldPatch
 * unchanged, and a null source throws ArgumentNullException. A property added to DateFieldPatch
 * must also be copied here, or Import drops it.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class DateFieldProtectedPatch
    {
        public Patch<string> label { get; set; }

        public Patch<string> description { get; set; }

        public Patch<bool> required { get; set; }

        public static DateFieldProtectedPatch Import(DateFieldPatch from)
        {
            if (from == null)
            {
                throw new System.ArgumentNullException("from");
            }

            return new DateFieldProtectedPatch()
            {
                label = from.label,
                description = from.description,
                required = from.required
            };
        }
    }
}
