/*
 * One avimeddelande entry of SparaPrisdelArg. It is tied to a PrisdelId and optionally to a
 * PrisdelMeddelandeId and a text id. It carries ChangeString text, a reskontra Fom/Tom range and
 * an AngåendePrisdelPrisId.
 */
using System;
using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgMeddelande
	{

		[DataMember]
		public Int64 PrisdelId { get; set; }

		/// <summary>
		/// With EmitDefaultValue = false these members are left out of the output when null.
		/// PrisdelId and PrisdelMeddelandeTextId are always written, the latter as nil when it has
		/// no value.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Borttagen { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime ReskontraFom { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime ReskontraTom { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public long? PrisdelMeddelandeId { get; set; }

		[DataMember]
		public Nullable<Int32> PrisdelMeddelandeTextId { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeString Text { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeLong AngåendePrisdelPrisId { get; set; }

	}
}
