#define CLIENT


#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class FieldElementProtectedPatch {
		public Patch<ElementValueStorageReference> storage { get; set; }
		public Patch<string> fieldPath { get; set; }
		public ValueViewOptionsProtectedPatch options { get; set; }
	}
}
