/*
 * Wraps a value so that a missing Patch differs from one holding null; any T converts to it
 * implicitly.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class Patch<T>
    {
		public T value { get; set; }
        public static implicit operator Patch<T>(T v) => new Patch<T> { value = v }; 
    }
}
