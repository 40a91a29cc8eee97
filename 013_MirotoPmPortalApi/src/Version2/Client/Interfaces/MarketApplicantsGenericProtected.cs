/*
 * Protected storage model for market applicant field definitions and their values, plus patch
 * shapes that address them by path. Definitions live in MarketApplicantFieldProtected as a
 * dictionary of entries keyed by segment, and values live in MarketApplicantValueProtected keyed
 * the same way. Path lookup goes through Find: the applicant level takes a key, then the segment
 * "g" reaches an entry's generic part. Export turns the protected definitions into the lighter
 * MarketApplicantField shape and drops removed and temporary entries.
 */
using Talranor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// Value patch for one applicant field at the path given at construction; confirm is its only
	/// patchable member.
	/// </summary>
	public class MarketApplicantFieldValueProtectedPatch : IValuePatch, IValuePatchPath
	{
		public MarketApplicantFieldValueProtectedPatch(string path)
		{
			this.path = path;
		}
		public string path { get; set; }

		public Patch<bool> confirm { get; set; }
	}
	/// <summary>
	/// Applicant-level value patch; values maps child keys to per-field patches, each of which
	/// holds its own path.
	/// </summary>
	public class MarketApplicantValueProtectedPatch : IValuePatch, IValuePatchPath
	{
		public MarketApplicantValueProtectedPatch(string path)
		{
			this.path = path;
		}
		public string path { get; set; }

		public Dictionary<string, MarketApplicantFieldValueProtectedPatch> values { get; set; }
	}
	public class MarketApplicantFieldProtectedPatch : IFieldPatch
	{
	}

	/// <summary>
	/// Protected values for one applicant. GetDataType returns "marketApplicant" whatever field is
	/// passed.
	/// </summary>
	public class MarketApplicantValueProtected : IValue, IValueDataType, IValueFind
	{
		public const string StorageType = "marketApplicant";

		public MarketApplicantValueProtected()
		{
			this.values = new Dictionary<string, MarketApplicantFieldValueProtected>();
		}

		/// <summary>
		/// Get-or-create: an unknown segment gets a new entry with an empty generic value that is
		/// stored before being returned, so repeated calls yield the same object. A null segment
		/// makes the dictionary throw ArgumentNullException.
		/// </summary>
		public IValue Find(string segment)
		{
			if (!values.TryGetValue(segment, out var value))
			{
				value = new MarketApplicantFieldValueProtected()
				{
					generic = new MarketGenericValueProtected(),
				};
				values.Add(segment, value);
			}
			return value;
		}

		public Dictionary<string, MarketApplicantFieldValueProtected> values { get; set; }

		string IValueDataType.GetDataType(IField field)
		{
			return StorageType;
		}
	}
	public class MarketApplicantValue
	{
		public Dictionary<string, MarketApplicantFieldValue> values { get; set; }
	}

	public class MarketApplicantFieldField
	{
		public string id { get; set; }
		public double? renewalIntervalDays { get; set; }
		public MarketGenericField generic { get; set; }
	}
	/// <summary>
	/// Protected applicant field group. Removed and temporary entries stay in fields until Export
	/// filters them out.
	/// </summary>
	public class MarketApplicantFieldProtected : IField, IFieldFind
	{
		public const string StorageType = "marketApplicant";
		public const string StoragePathSystem = "system";

		public MarketApplicantFieldProtected()
		{
			fields = new Dictionary<string, MarketApplicantFieldFieldProtected>();
		}

		public Dictionary<string, MarketApplicantFieldFieldProtected> fields { get; set; }

		string IField.dataType => StorageType;

		/// <summary>
		/// Keeps entries with neither removed nor temporary set, then sorts by order with nulls
		/// first, then displayName, then key. Example: a (order 2), b (no order), c (order 1,
		/// removed) export as b, a.
		/// </summary>
		public MarketApplicantField Export()
		{
			return new MarketApplicantField
			{
				fields = this.fields
					.Where(i => !i.Value.removed.HasValue && !i.Value.temporary.HasValue)
					.OrderBy(i => i.Value.order).ThenBy(i => i.Value.displayName).ThenBy(i => i.Key)
					.Select(i => i.Value.Export(i.Key)).ToList()
			};
		}

		/// <summary>
		/// Lookup only: an unknown segment returns null and adds nothing. Null or empty segments
		/// throw first.
		/// </summary>
		public IField Find(string segment)
		{
			if (segment == null) throw new ArgumentNullException("segment");
			if (segment == "") throw new ArgumentException("Argument segment is an empty string");
			fields.TryGetValue(segment, out var value);
			return value;
		}
		/// <summary>
		/// Renames a key but keeps the same field object, and equal ids do nothing. A missing old
		/// id throws InvalidOperationException. A taken newId throws HumanErrorException, which
		/// includes keys of removed fields.
		/// </summary>
		public void ChangeChildId(string id, string newId)
		{
			if (id != newId)
			{
				FieldPath.ValidateSegment(newId);

				if (!fields.TryGetValue(id, out var value))
					throw new InvalidOperationException("Field with id " + id + " does not exists.");

				if (fields.ContainsKey(newId))
					throw new HumanErrorException("Välj ett annat systemnamn: Ett fält med systemnamn " + newId + " finns redan (tänk på att fältet kan vara borttaget)");

				// Adding before removing keeps the field present throughout, and the ContainsKey
				// check above keeps Add from throwing.
				fields.Add(newId, value);
				fields.Remove(id);
			}
		}
	}

	/// <summary>
	/// One protected applicant field definition. A set temporary or removed stamp excludes it from
	/// Export. Export(id) carries over only id, the generic part and renewalIntervalDays.
	/// </summary>
	public class MarketApplicantFieldFieldProtected : IField, IFieldFind, IFieldRemoved, IFieldTemporary, IFieldDisplayName
	{
		string IField.dataType => "marketApplicantField";

		public MarketApplicantFieldFieldProtected()
		{
			this.generic = new MarketGenericFieldProtected();
		}

		/// <summary>
		/// Only "g" resolves, and generic is recreated first if it was set to null; every other
		/// segment yields null.
		/// </summary>
		public IField Find(string segment)
		{
			if (segment == "g")
			{
				if (this.generic == null) this.generic = new MarketGenericFieldProtected();
				return this.generic;
			}
			return null;
		}

		internal MarketApplicantFieldField Export(string id)
		{
			return new MarketApplicantFieldField
			{
				id = id,
				generic = generic.Export(),
				renewalIntervalDays = renewalIntervalDays
			};
		}

		public DateTime? temporary { get; set; }
		public DateTime? removed { get; set; }
		public string displayName { get; set; }
		public int? order { get; set; }
		public double? renewalIntervalDays { get; set; }

		public MarketGenericFieldProtected generic { get; set; }
	}
	public class MarketApplicantFieldFieldProtectedPatch : IFieldPatch, IFieldPatchPath, IFieldPatchDataType, IFieldPatchRemove, IFieldPatchTemporary, IFieldPatchId
	{
		public MarketApplicantFieldFieldProtectedPatch(string path)
		{
			this.path = path;
		}

		public string path { get; set; }

		public Patch<string> id { get; set; }
		public Patch<string> dataType { get; set; }
		public Patch<bool> temporary { get; set; }
		public Patch<bool> remove { get; set; }
		public Patch<string> displayName { get; set; }
		public Patch<int?> order { get; set; }
		public Patch<double?> renewalIntervalDays { get; set; }

		/// <summary>
		/// Through the interface the data type is always "marketApplicantField", whatever the
		/// public dataType holds.
		/// </summary>
		Patch<string> IFieldPatchDataType.dataType => (Patch<string>)"marketApplicantField";
	}

	/// <summary>
	/// Protected value of one applicant field, with data type "marketApplicantField". Unlike the
	/// field-side Find, Find("g") returns generic without recreating it when it is null.
	/// </summary>
	public class MarketApplicantFieldValueProtected : IValue, IValueDataType, IValueFind
	{
		string IValueDataType.GetDataType(IField field)
		{
			return "marketApplicantField";
		}

		public MarketApplicantFieldValueProtected()
		{
			this.generic = new MarketGenericValueProtected();
		}

		public IValue Find(string segment)
		{
			if (segment == "g")
			{
				return this.generic;
			}
			return null;
		}

		public ValueProtectedStatus status { get; set; }
		public MarketGenericValueProtected generic { get; set; }
	}
	public class MarketApplicantFieldValue : IValue
	{
		public ValueStatus status { get; set; }
		public MarketGenericValue generic { get; set; }
	}
}
