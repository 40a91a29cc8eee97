/*
 * Protected patch for a date value. Import copies the content patch from a DateValuePatch and
 * throws ArgumentNullException on null; otherwise the result matches DateValuePatch.Export.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class DateValueProtectedPatch
    {
        public Patch<System.DateTime?> content { get; set; }

        public static DateValueProtectedPatch Import(DateValuePatch from)
        {
            if (from == null)
            {
                throw new System.ArgumentNullException("from");
            }

            return new DateValueProtectedPatch()
            {
                content = from.content
            };
        }
    }
}
