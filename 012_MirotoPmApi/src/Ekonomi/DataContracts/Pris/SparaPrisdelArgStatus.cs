/*
 * Status section of SparaPrisdelArg: Borttagen and Temporär flags, a Fom/Tom range, a
 * DebiteringsfriTom date, and Fel and Varning flags, each with its own message.
 */
using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgStatus
	{

		/// <summary>
		/// EmitDefaultValue = false on every member here means any member left null is omitted from
		/// the serialized message rather than written as nil.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Borttagen { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Temporär { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime Fom { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime Tom { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime DebiteringsfriTom { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Fel { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeString FelMeddelande { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Varning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ChangeString VarningMeddelande { get; set; }

	}
}
