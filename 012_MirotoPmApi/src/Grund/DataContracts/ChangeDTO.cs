/*
 * Models partial updates as value-type change wrappers, each pairing an Ändra flag, which says
 * whether the field is to be written, with the new Värde. Callers fill them through implicit
 * conversions, so a field can take a plain value, a Patch from the portal client or the
 * Change.None marker. A plain value or a non-null Patch sets Ändra to true, while a null Patch or
 * Change.None yields the type's none instance with Ändra false. Because none equals the struct
 * default, a field never assigned also reads as unchanged.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using Newtonsoft.Json;
using System;
using System.Reflection.Emit;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Holds no data and serves only as a marker: every wrapper below converts from it to its own
	/// none, so Change.None is one unchanged value usable for all field types, including those
	/// without a public None property.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = nameof(Change) + "{0}")]
	public struct Change {
		static readonly Change none = new Change() { };
		public static Change None { get { return none; } }
	}

	/// <summary>
	/// The {0} in the contract name is filled by the serializer with the contract name of T, so
	/// each closed type such as Change&lt;long&gt; gets its own contract name.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = nameof(Change) + "{0}")]
	public struct Change<T> {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public T Värde { get; set; }
		static readonly Change<T> none = new Change<T>() { Ändra = false };
		/// <summary>
		/// Any value, including null for a reference or nullable T, sets Ändra to true, so
		/// assigning null means clear the field, unlike none; for example, Change&lt;string&gt; c =
		/// (string)null gives Ändra true with Värde null.
		/// </summary>
		public static implicit operator Change<T> (T v) { return new Change<T>() { Värde = v, Ändra = true }; }
		/// <summary>
		/// The null test is on the Patch itself: a missing Patch means no change, while a present
		/// Patch copies its value field even when that value is null.
		/// </summary>
		public static implicit operator Change<T>(Patch<T> v) { if(v != null) { return new Change<T>() { Värde = v.value, Ändra = true }; } return Change<T>.none; }
		public static implicit operator Change<T>(Change v) { return Change<T>.none; }
	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeDateTime {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public DateTime Värde { get; set; }
        /// <summary>
        /// Värde is non-nullable, so the none instance holds default(DateTime) and readers must
        /// test Ändra before trusting Värde; this type exposes its none as NoChange rather than
        /// None.
        /// </summary>
        public static ChangeDateTime NoChange { get { return none; } }
        static readonly ChangeDateTime none = new ChangeDateTime() { Ändra = false };
		public static implicit operator ChangeDateTime(DateTime v) { return new ChangeDateTime() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeDateTime(Patch<DateTime> v) { if (v != null) { return new ChangeDateTime() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeDateTime(Change v) { return none; }
	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeNullableDateTime {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public DateTime? Värde { get; set; }
		static readonly ChangeNullableDateTime none = new ChangeNullableDateTime() { Ändra = false };
		/// <summary>
		/// Unlike ChangeDateTime, null is a real value here: assigning a null DateTime? sets Ändra
		/// true with Värde null.
		/// </summary>
		public static implicit operator ChangeNullableDateTime(DateTime? v) { return new ChangeNullableDateTime() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeNullableDateTime(Patch<DateTime?> v) { if (v != null) { return new ChangeNullableDateTime() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeNullableDateTime(Change v) { return none; }
		
	
	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeString :IChange<string>{
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public string Värde { get; set; }
		/// <summary>
		/// None is public here and on the nullable int, bool and nullable bool wrappers; elsewhere
		/// the field stays private and Change.None is the way to reach it.
		/// </summary>
		public static ChangeString None { get { return none; } }
		static readonly ChangeString none = new ChangeString() { Ändra = false };
		/// <summary>
		/// A bare null literal fits both the string and the JsonString conversion, so it needs a
		/// cast such as (string)null, which gives Ändra true and Värde null.
		/// </summary>
		public static implicit operator ChangeString(string v) { return new ChangeString() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeString(Patch<string> v) { if (v != null) { return new ChangeString() { Värde = v.value, Ändra = true }; } return none; }
		/// <summary>
		/// The JsonString is stored as its json text; a null JsonString still sets Ändra true with
		/// Värde null, whereas a null Patch&lt;JsonString&gt; on the next line gives none.
		/// </summary>
		public static implicit operator ChangeString(JsonString v) { return new ChangeString() { Värde = v?.json, Ändra = true }; }
		public static implicit operator ChangeString(Patch<JsonString> v) { if (v != null) { return new ChangeString() { Värde = v.value?.json, Ändra = true }; } return none; }
		public static implicit operator ChangeString(Change v) { return none; }
	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeInt: IChange<int> {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public int Värde { get; set; }
		static readonly ChangeInt none = new ChangeInt() { Ändra = false };
		/// <summary>
		/// Assigning 0 still means write 0, since Ändra becomes true; only none marks the field as
		/// unchanged.
		/// </summary>
		public static implicit operator ChangeInt(int v) { return new ChangeInt() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeInt(Patch<int> v) { if (v != null) { return new ChangeInt() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeInt(Change v) { return none; }
	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeShort {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public short Värde { get; set; }
		static readonly ChangeShort none = new ChangeShort() { Ändra = false };
		/// <summary>
		/// The source type is short, so an int variable must be cast to short first, while a
		/// constant within short range converts directly.
		/// </summary>
		public static implicit operator ChangeShort(short v) { return new ChangeShort() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeShort(Patch<short> v) { if (v != null) { return new ChangeShort() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeShort(Change v) { return none; }

	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeNullableShort {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public short? Värde { get; set; }
		static readonly ChangeNullableShort none = new ChangeNullableShort() { Ändra = false };
		/// <summary>
		/// A plain short also reaches this operator through its implicit conversion to short?, so
		/// both short and null sources set Ändra true.
		/// </summary>
		public static implicit operator ChangeNullableShort(short? v) { return new ChangeNullableShort() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeNullableShort(Patch<short?> v) { if (v != null) { return new ChangeNullableShort() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeNullableShort(Change v) { return none; }
		
	}
	
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeNullableInt: IChange<int?> {
		public static ChangeNullableInt None { get { return none; } }
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public int? Värde { get; set; }
		static readonly ChangeNullableInt none = new ChangeNullableInt() { Ändra = false };
		/// <summary>
		/// Example: (int?)null gives Ändra true and Värde null, meaning clear; 7 gives Ändra true
		/// and Värde 7; Change.None gives Ändra false.
		/// </summary>
		public static implicit operator ChangeNullableInt(int? v) { return new ChangeNullableInt() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeNullableInt(Patch<int?> v) { if (v != null) { return new ChangeNullableInt() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeNullableInt(Change v) { return none; }
	}
	
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeDecimal {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public decimal Värde { get; set; }
		static readonly ChangeDecimal none = new ChangeDecimal() { Ändra = false };
		/// <summary>
		/// Integral values such as int or long convert implicitly to decimal, so they also land
		/// here with Ändra true.
		/// </summary>
		public static implicit operator ChangeDecimal(decimal v) { return new ChangeDecimal() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeDecimal(Patch<decimal> v) { if (v != null) { return new ChangeDecimal() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeDecimal(Change v) { return none; }
	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeNullableDecimal {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public decimal? Värde { get; set; }
		static readonly ChangeNullableDecimal none = new ChangeNullableDecimal() { Ändra = false };
		/// <summary>
		/// Double and float have no implicit conversion to decimal, so such values need an explicit
		/// cast before this operator applies.
		/// </summary>
		public static implicit operator ChangeNullableDecimal(decimal? v) { return new ChangeNullableDecimal() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeNullableDecimal(Patch<decimal?> v) { if (v != null) { return new ChangeNullableDecimal() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeNullableDecimal(Change v) { return none; }
	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeLong {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public long Värde { get; set; }
		static readonly ChangeLong none = new ChangeLong() { Ändra = false };
		public static implicit operator ChangeLong(long v) { return new ChangeLong() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeLong(Patch<long> v) { if (v != null) { return new ChangeLong() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeLong(Change v) { return none; }
	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeNullableLong {
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public long? Värde { get; set; }
		static readonly ChangeNullableLong none = new ChangeNullableLong() { Ändra = false };
		public static implicit operator ChangeNullableLong(long? v) { return new ChangeNullableLong() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeNullableLong(Patch<long?> v) { if (v != null) { return new ChangeNullableLong() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeNullableLong(Change v) { return none; }
	}
	
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeBool :IChange<bool>{
		public static ChangeBool None { get { return none; } }
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public bool Värde { get; set; }
		static readonly ChangeBool none = new ChangeBool() { Ändra = false };
		/// <summary>
		/// False is a real value: ChangeBool b = false gives Ändra true and Värde false, while None
		/// and default both have Ändra false and Värde false, so only Ändra tells them apart.
		/// </summary>
		public static implicit operator ChangeBool(bool v) { return new ChangeBool() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeBool(Patch<bool> v) { if (v != null) { return new ChangeBool() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeBool(Change v) { return none; }
	}

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public struct ChangeNullableBool : IChange<bool?> {
		public static ChangeNullableBool None { get { return none; } }
		[DataMember] public bool Ändra { get; set; }
		[DataMember] public bool? Värde { get; set; }
		static readonly ChangeNullableBool none = new ChangeNullableBool() { Ändra = false };
		/// <summary>
		/// With Ändra true, three values can be sent: true, false and null; Ändra false means leave
		/// the field as it is.
		/// </summary>
		public static implicit operator ChangeNullableBool(bool? v) { return new ChangeNullableBool() { Värde = v, Ändra = true }; }
		public static implicit operator ChangeNullableBool(Patch<bool?> v) { if (v != null) { return new ChangeNullableBool() { Värde = v.value, Ändra = true }; } return none; }
		public static implicit operator ChangeNullableBool(Change v) { return none; }
	}
	
}
