/*
 * Carries contact details answers (name, email address, telephone number) in client, patch and
 * stored shapes. Stored values export to the client shape, and a client patch reaches the
 * protected patch either through its own Export or through the static Import, which copy the same
 * three properties.
 */
using System;
using System.Linq;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ContactDetailsValue {
		public ContactDetailsValue() {
		}

		public string name { get; set; }
		public string emailAddress { get; set; }
		public string telephoneNumber { get; set; }
	}

	public class ContactDetailsValuePatch {
		public Patch<string> name { get; set; }
		public Patch<string> emailAddress { get; set; }
		public Patch<string> telephoneNumber { get; set; }

		public ContactDetailsValueProtectedPatch Export() {
			return new ContactDetailsValueProtectedPatch {
				name = this.name,
				emailAddress = this.emailAddress,
				telephoneNumber = this.telephoneNumber,
			};
		}

		public ContactDetailsValuePatch() {
		}
	}

	public class ContactDetailsValueProtected {
		public ContactDetailsValueProtected() {
		}

		public string name { get; set; }
		public string emailAddress { get; set; }
		public string telephoneNumber { get; set; }

		public ContactDetailsValue Export() {
			return new ContactDetailsValue {
				name = this.name,
				emailAddress = this.emailAddress,
				telephoneNumber = this.telephoneNumber,
			};
		}
	}

	public class ContactDetailsValueProtectedPatch : IValuePatch {
		public Patch<string> name { get; set; }
		public Patch<string> emailAddress { get; set; }
		public Patch<string> telephoneNumber { get; set; }

		/// <summary>
		/// Gives the same result as the instance Export on ContactDetailsValuePatch, but as a
		/// static call that throws on a null argument.
		/// </summary>
		public static ContactDetailsValueProtectedPatch Import(ContactDetailsValuePatch from) {
			if(from == null) {
				throw new ArgumentNullException("from");
			}
			return new ContactDetailsValueProtectedPatch {
				name = from.name,
				emailAddress = from.emailAddress,
				telephoneNumber = from.telephoneNumber,
			};
		}

		public ContactDetailsValueProtectedPatch() {
		}
	}
}
