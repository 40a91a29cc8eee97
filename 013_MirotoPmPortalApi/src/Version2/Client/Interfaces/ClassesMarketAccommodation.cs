/*
 * Models the accommodation part of a market configuration in a stored form and turns it into
 * client objects. MarketAccommodationFieldProtected keeps accommodation types keyed by id, each
 * type keeps its fields keyed by id, and each field wraps a MarketGenericFieldProtected reached
 * through the segment g. Export runs top-down: each level drops entries with a removed or
 * temporary timestamp, sorts the rest and passes the dictionary key down as the exported id.
 * ChangeChildId renames keys at the two upper levels, while the patch and value classes carry a
 * path plus per-property patches or nested generic values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talranor;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	/// <summary>
	/// The id of each accommodation type lives only in the dictionary key, so Export passes keys
	/// down and ChangeChildId moves keys rather than changing the child object.
	/// </summary>
	public class MarketAccommodationFieldProtected {
		public MarketAccommodationFieldProtected() {
			this.types = new Dictionary<string, MarketAccommodationTypeFieldProtected>();
		}
		
		public string heading { get; set; }
		public bool reviewRequired { get; set; }
		public Dictionary<string, MarketAccommodationTypeFieldProtected> types { get; set; }

		/// <summary>
		/// Types with a removed or temporary timestamp stay in the dictionary but are left out
		/// here. The default comparer puts a null order before any number, so types a (order 2), b
		/// (no order) and c (order 1) come out as b, c, a, and equal orders fall back to
		/// displayName.
		/// </summary>
		public MarketAccommodationField Export() {
			return new MarketAccommodationField { 
				heading = this.heading,  
				types = this.types
					.Where(i => i.Value.removed == null && i.Value.temporary == null)
					.OrderBy(i => i.Value.order)
					.ThenBy(i => i.Value.displayName)
					.Select(i => i.Value.Export(i.Key))
					.ToList(), 
			};
		}

		/// <summary>
		/// Renames a key while keeping the same child object; equal ids do nothing, not even
		/// validation. The duplicate check also sees removed and temporary entries, because they
		/// remain keys.
		/// </summary>
		public void ChangeChildId(string id, string newId) {
			if(id != newId) {
				FieldPath.ValidateSegment(newId);
				MarketAccommodationTypeFieldProtected child;
				if(!this.types.TryGetValue(id, out child)) {
					throw new InvalidOperationException("Accommodation configuration with id " + id + " does not exists.");
				}
				if(this.types.ContainsKey(newId)) {
					throw new HumanErrorException("Välj ett annat systemnamn: En boende konfiguration med systemnamn " + newId + " finns redan (kan vara borttaget)");
				}
				// Adding before removing means the child is never absent from the dictionary
				// between the two steps.
				this.types.Add(newId, child);
				this.types.Remove(id);
			}
		}

	}

	public class MarketAccommodationTypeFieldField {
	public static FieldType DataType { get; } = new FieldType("marketAccommodationTypeField", 99, "Boendetyp fält");
	/// <summary>
	/// The OrderBy is kept as a lazy query, so the sort by order and then displayName runs again on
	/// each enumeration.
	/// </summary>
	public static IEnumerable<FieldType> Types { get; } = new FieldType[] {
		DateField.DataType,
		TextField.DataType,
		AddressField.DataType,
		ContactDetailsField.DataType,
		FileField.DataType,
	}.OrderBy(i => i.order).ThenBy(i => i.displayName).AsEnumerable();

		public MarketAccommodationTypeFieldField() {
		}
		
		public string id { get; set; }
		public MarketGenericField generic { get; set; }
	}
	
	public class MarketAccommodationTypeFieldFieldProtected : GenericFieldProtected, IField,  IFieldTemporary, IFieldRemoved, IFieldFind, IFieldDisplayName {
		string IField.dataType { get { return "marketAccommodationTypeField"; } }

		public MarketAccommodationTypeFieldFieldProtected() {
			this.generic = new MarketGenericFieldProtected();
		}
		
		public DateTime? temporary { get; set; }
		public DateTime? removed { get; set; }
		public string displayName { get; set; }
		/// <summary>
		/// Only the segment g resolves: a missing generic is created on demand, so g never yields
		/// null here, while any other segment yields null.
		/// </summary>
		public IField Find(string segment) {
			if(segment == "g") {
				if(this.generic == null) {
					this.generic = new MarketGenericFieldProtected();
				}
				return this.generic;
			}
			return null;
		}
		
					internal MarketAccommodationTypeFieldField Export(string id) {
						return new MarketAccommodationTypeFieldField { 
			id = id, 
			generic = generic.Export(), 
		};
					}
		
		public MarketGenericFieldProtected generic { get; set; }
	}
	
	public class MarketAccommodationTypeFieldFieldProtectedPatch : IFieldPatch,  IFieldPatchPath, IFieldPatchDataType, IFieldPatchRemove, IFieldPatchTemporary, IFieldPatchId {
		public MarketAccommodationTypeFieldFieldProtectedPatch(string path) {
			this.path = path;
		}
	
		public string path { get; set; }
		public Patch<string> id { get; set; }
		public Patch<string> dataType { get; set; }
		public Patch<bool> temporary { get; set; }
		public Patch<bool> remove { get; set; }
		public Patch<string> displayName { get; set; }
		/// <summary>
		/// Seen through the interface, the data type is always the fixed string, whatever the
		/// public dataType property holds.
		/// </summary>
		Patch<string> IFieldPatchDataType.dataType { get { return "marketAccommodationTypeField"; } }
	}
	
	public class MarketAccommodationTypeFieldValue : IValue {
		
		public MarketGenericValue generic { get; set; }

		public MarketAccommodationTypeFieldValue() {
		}
	}

	public class MarketAccommodationTypeFieldValuePatch {
		public MarketAccommodationTypeFieldValuePatch() {
		}
	}
	
	
	public class MarketAccommodationTypeFieldValueProtected : IValue, IValueDataType, IValueFind {
		string IValueDataType.GetDataType(IField field) { return "marketAccommodationTypeField"; }

		public MarketAccommodationTypeFieldValueProtected() {
			this.generic = new MarketGenericValueProtected();
		}
		
		/// <summary>
		/// Unlike the field-side Find, this does not create a missing generic, so it returns
		/// whatever generic currently holds.
		/// </summary>
		public IValue Find(string segment) {
			if(segment == "g") {
				return this.generic;
			}
			return null;
		}
		
		public MarketGenericValueProtected generic { get; set; }
	}
	
	public class MarketAccommodationTypeFieldValueProtectedPatch : IValuePatch,  IValuePatchPath {
		public MarketAccommodationTypeFieldValueProtectedPatch(string path) {
			this.path = path;
		}
		
				public string path { get; set; }
	}



	public class MarketAccommodationTypeField {
	public static FieldType DataType { get; } = new FieldType("marketAccommodationType", 10, "Boendetyp");
		
		public MarketAccommodationTypeField() {
		}

		public string id { get; set; }
		public string displayName { get; set; }
		public List<MarketAccommodationTypeFieldField> fields { get; set; }
	}

		public class MarketAccommodationTypeFieldProtected : GenericFieldProtected, IField, IFieldTemporary, IFieldRemoved, IFieldFind {
		public MarketAccommodationTypeFieldProtected() {
			this.fields = new Dictionary<string, MarketAccommodationTypeFieldFieldProtected>();
		}
		
		string IField.dataType { get { return MarketAccommodationTypeField.DataType.id; } }
		public DateTime? temporary { get; set; }
		public DateTime? removed { get; set; }
		public int? order { get; set; }
		public string displayName { get; set; }
				public Dictionary<string, MarketAccommodationTypeFieldFieldProtected> fields { get; set; }
				
					/// <summary>
					/// Fields have no order value, so unlike the parent export they sort by
					/// displayName and then by key, after removed and temporary fields are dropped.
					/// </summary>
					internal MarketAccommodationTypeField Export(string id) {
						return new MarketAccommodationTypeField { 
			id = id, 
			displayName = displayName, 
			fields = fields
				.Where(f => f.Value.removed == null && f.Value.temporary == null)
				.OrderBy(f => f.Value.displayName)
				.ThenBy(f => f.Key)
				.Select(f => f.Value.Export(f.Key))
				.ToList(),
		};
					}
					/// <summary>
					/// Null and empty segments throw; an unknown key returns null because
					/// TryGetValue leaves f at its default.
					/// </summary>
					public IField Find(string segment) {
						if(segment == null) {
							throw new ArgumentNullException("segment");
						}
						if(segment == "") {
							throw new ArgumentException("Argument segment is an empty string");
						}
						MarketAccommodationTypeFieldFieldProtected f;
						fields.TryGetValue(segment, out f);
						return f;
					}
					

				/// <summary>
				/// Same renaming rules as the parent: equal ids are a no-op, the old key must
				/// exist, the new key must be unused even by removed fields, and the add comes
				/// before the remove.
				/// </summary>
				public void ChangeChildId(string id, string newId) {
					if(id != newId) {
						FieldPath.ValidateSegment(newId);
						MarketAccommodationTypeFieldFieldProtected child;
						if(!this.fields.TryGetValue(id, out child)) {
							throw new InvalidOperationException("Field with id " + id + " does not exists.");
						}
						if(this.fields.ContainsKey(newId)) {
							throw new HumanErrorException("Välj ett annat systemnamn: En inkomstkälla med systemnamn " + newId + " finns redan (kan vara borttagen)");	
						}
						this.fields.Add(newId, child);
						this.fields.Remove(id);
					}
				}
	}
	
	public class MarketAccommodationTypeFieldProtectedPatch : IFieldPatch,  IFieldPatchPath, IFieldPatchTemporary, IFieldPatchRemove, IFieldPatchId {
		public MarketAccommodationTypeFieldProtectedPatch(string path) {
			this.path = path;
		}

		
		public string path { get; set; }
		public Patch<string> id { get; set; }
		public Patch<bool> temporary { get; set; }
		public Patch<bool> remove { get; set; }
		public Patch<int?> order { get; set; }
		public Patch<string> displayName { get; set; }
	}
	
	public class MarketAccommodationTypeValueProtected : IValue {
		public MarketAccommodationTypeValueProtected() {
		}
	}
	
	public class MarketAccommodationTypeValueProtectedPatch : IValuePatch {
		public MarketAccommodationTypeValueProtectedPatch() {
		}
	}
}
