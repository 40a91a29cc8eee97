/*
 * Optional change to a yes/no value; Export passes the content patch unchanged into a new
 * BoolValueProtectedPatch.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class BoolValuePatch 
    {
        public Patch<bool> content { get; set; }

        public BoolValueProtectedPatch Export()
        {
            return new BoolValueProtectedPatch()
            {
                content = content
            };
        }
    }
}
