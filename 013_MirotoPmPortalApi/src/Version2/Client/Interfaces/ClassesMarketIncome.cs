/*
 * Holds the income parts of a market form: a monthly amount in client, patch and stored shapes,
 * the configuration of an income source with its keyed fields, and the stored and patch shapes of
 * income answers grouped by source. Client patches become protected patches through Export methods
 * that attach a path, and stored objects become client objects through Export as well.
 * MarketIncomeSourceFieldProtected follows the same keyed-child rules as the accommodation type:
 * filtered and ordered export, lookup by segment, and key renaming.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talranor;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketIncomeMonthlyFieldProtectedPatch {
		public MarketIncomeMonthlyFieldProtectedPatch(string path) {
			this.path = path;
		}

		public string path { get; set; }
		public Patch<string> label { get; set; }
		public Patch<string> description { get; set; }
		public Patch<bool> required { get; set; }
	}

	public class MarketIncomeMonthlyValue {
		public decimal? content { get; set; }

		public MarketIncomeMonthlyValue() {
		}
	}

	public class MarketIncomeMonthlyValuePatch {
		public decimal? content { get; set; }

		/// <summary>
		/// Binds the client content to the given path for the protected side.
		/// </summary>
		public MarketIncomeMonthlyValueProtectedPatch Export(string path) {
			return new MarketIncomeMonthlyValueProtectedPatch(path) {
				content = this.content,
			};
		}

		public MarketIncomeMonthlyValuePatch() {
		}
	}

	public class MarketIncomeMonthlyValueProtected {
		public decimal? content { get; set; }

		public MarketIncomeMonthlyValue Export() {
			return new MarketIncomeMonthlyValue {
				content = content,
			};
		}

		public MarketIncomeMonthlyValueProtected() {
		}
	}

	public class MarketIncomeMonthlyValueProtectedPatch : IValuePatch, IValuePatchPath {
		public MarketIncomeMonthlyValueProtectedPatch(string path) {
			this.path = path;
		}

		public string path { get; set; }
		public Patch<decimal?> content { get; set; }
	}

	public class MarketIncomeSourceFieldProtected : GenericFieldProtected, IField, IFieldTemporary, IFieldRemoved, IFieldFind {
		public MarketIncomeSourceFieldProtected() {
			this.fields = new Dictionary<string, MarketIncomeSourceFieldFieldProtected>();
		}

		string IField.dataType { get { return MarketIncomeSourceField.DataType.id; } }
		public DateTime? temporary { get; set; }
		public DateTime? removed { get; set; }
		public int? order { get; set; }
		public string displayName { get; set; }
		public bool reviewRequired { get; set; }
		public Dictionary<string, MarketIncomeSourceFieldFieldProtected> fields { get; set; }

		/// <summary>
		/// Drops removed and temporary fields, then orders by order (a null order first),
		/// displayName and finally key, so the result stays stable when names repeat; for example
		/// fields x (order 2), y (no order) and z (order 1) export as y, z, x.
		/// </summary>
		public MarketIncomeSourceField Export(string id) {
			return new MarketIncomeSourceField {
				id = id,
				displayName = displayName,
				fields = fields
					.Where(i => i.Value.removed == null && i.Value.temporary == null)
					.OrderBy(i => i.Value.order)
					.ThenBy(i => i.Value.displayName)
					.ThenBy(i => i.Key)
					.Select(i => i.Value.Export(i.Key))
					.ToList(),
			};
		}

		/// <summary>
		/// Null and empty segments throw; an unknown key gives null.
		/// </summary>
		public IField Find(string segment) {
			if(segment == null) {
				throw new ArgumentNullException("segment");
			}
			if(segment == "") {
				throw new ArgumentException("Argument segment is an empty string");
			}
			MarketIncomeSourceFieldFieldProtected f;
			fields.TryGetValue(segment, out f);
			return f;
		}


		/// <summary>
		/// Renames a field key while keeping the object; equal ids are a no-op, the old key must
		/// exist, the new key must be free even of removed fields, and the add comes before the
		/// remove so the field is never missing.
		/// </summary>
		public void ChangeChildId(string id, string newId) {
			if(id != newId) {
				FieldPath.ValidateSegment(newId);
				MarketIncomeSourceFieldFieldProtected child;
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

	/// <summary>
	/// Stored answers for one income source, with per-field values keyed by string and the removed
	/// and temporary timestamps alongside.
	/// </summary>
	public class MarketIncomeSourceValueProtected : GenericValueProtected, IValue, IValueRemoved, IValueTemporary {
		public MarketIncomeSourceValueProtected() {
			this.values = new Dictionary<string, MarketIncomeSourceFieldValueProtected>();
		}

		public string source { get; set; }
		
		public Dictionary<string, MarketIncomeSourceFieldValueProtected> values { get; set; }

		public DateTime? removed { get; set; }

		public DateTime? temporary { get; set; }
	}

	public class MarketIncomeValuePatch {
		/// <summary>
		/// A null sources map stays null instead of becoming empty, and each source patch keeps its
		/// key while being converted with a null path.
		/// </summary>
		public MarketIncomeValueProtectedPatch Export(string path) {
			return new MarketIncomeValueProtectedPatch(path) {
				sources = this.sources == null ? null : this.sources.ToDictionary(i => i.Key, i => i.Value.Export(null)),
			};
		}

		public Dictionary<string, MarketIncomeValuePatchSource> sources { get; set; }

		public MarketIncomeValuePatch() {
		}
	}

	public class MarketIncomeValueProtected {
		public MarketIncomeValueProtected() {
			this.sources = new Dictionary<string, MarketIncomeSourceValueProtected>();
		}

		public Dictionary<string, MarketIncomeSourceValueProtected> sources { get; set; }
	}

	public class MarketIncomeValueProtectedPatch : IValuePatch, IValuePatchPath {
		public MarketIncomeValueProtectedPatch(string path) {
			this.path = path;
		}

		public string path { get; set; }
		public Dictionary<string, MarketIncomeSourceValueProtectedPatch> sources { get; set; }
	}
}
