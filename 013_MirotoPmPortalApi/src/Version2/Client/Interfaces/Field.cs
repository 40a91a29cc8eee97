/*
 * Describes a contact details field in three shapes: the client definition with its registered
 * data type, a client patch, and a stored form that exports back to the client shape.
 * ContactDetailsFieldProtectedPatch.Import lifts a client patch into the protected patch.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ContactDetailsField {
		public static FieldType DataType { get; } = new FieldType("contactDetails", 70, "Kontaktdetaljer");

		public string heading { get; set; }
		public string description { get; set; }
		public bool required { get; set; }

		public ContactDetailsField() {
		}
	}

	public class ContactDetailsFieldPatch {
		public Patch<string> heading { get; set; }
		public Patch<string> description { get; set; }
		public Patch<bool> required { get; set; }

		public ContactDetailsFieldPatch() {
		}
	}

	public class ContactDetailsFieldProtected {
		public string heading { get; set; }
		public string description { get; set; }
		public bool required { get; set; }

		public ContactDetailsField Export() {
			return new ContactDetailsField {
				heading = this.heading,
				description = this.description,
				required = this.required,
			};
		}

		public ContactDetailsFieldProtected() {
		}
	}
	public class ContactDetailsFieldProtectedPatch {
		public Patch<string> heading { get; set; }
		public Patch<string> description { get; set; }
		public Patch<bool> required { get; set; }

		/// <summary>
		/// Copies the three patch properties one to one; a null argument throws instead of yielding
		/// an empty patch.
		/// </summary>
		public static ContactDetailsFieldProtectedPatch Import(ContactDetailsFieldPatch from) {
			if(from == null) {
				throw new ArgumentNullException("from");
			}
			return new ContactDetailsFieldProtectedPatch {
				heading = from.heading,
				description = from.description,
				required = from.required,
			};
		}

		public ContactDetailsFieldProtectedPatch() {
		}
	}

}
