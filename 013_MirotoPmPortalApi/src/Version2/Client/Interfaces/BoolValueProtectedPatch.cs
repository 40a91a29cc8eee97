/*
 * Protected patch for a yes/no value. Import copies the content patch from a BoolValuePatch, the
 * same result as that class's Export, but throws ArgumentNullException on null.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class BoolValueProtectedPatch
    {
        public Patch<bool> content { get; set; }

        public static BoolValueProtectedPatch Import(BoolValuePatch from)
        {
            if (from == null)
            {
                throw new System.ArgumentNullException("from");
            }

            return new BoolValueProtectedPatch()
            {
                content = from.content
            };
        }
    }    
}
