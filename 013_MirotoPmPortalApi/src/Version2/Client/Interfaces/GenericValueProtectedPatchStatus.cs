/*
 * Status part of a value patch, holding an optional patch of the confirm flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class GenericValueProtectedPatchStatus
    {
        public Patch<bool> confirm { get; set; }    
    }
}
