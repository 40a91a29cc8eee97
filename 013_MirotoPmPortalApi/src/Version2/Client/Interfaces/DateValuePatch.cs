/*
 * Optional change to a nullable date value; Export passes the content patch into a new
 * DateValueProtectedPatch.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class DateValuePatch 
    {
        public Patch<System.DateTime?> content { get; set; }

        public DateValueProtectedPatch Export()
        {
            return new DateValueProtectedPatch()
            {
                content = content
            };
        }
    }
}
