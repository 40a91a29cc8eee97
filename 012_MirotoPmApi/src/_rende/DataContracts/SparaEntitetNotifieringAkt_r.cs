using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Recipient of a notification. A value of 0 in any id is not emitted. Unlike the sibling
	/// classes, ExtensionData here is a public property, not an explicit interface implementation.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class SparaEntitetNotifieringAktör: IExtensibleDataObject
	{
		/// <summary>
		/// Id för aktören som ska ta emot notifieringen
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long MottagandeAktörId { get; set; }

		/// <summary>
		/// Id för aktören från vilken notifieringen skickas
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long AvsändarAktörId { get; set; }

		/// <summary>
		/// Ärende id
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long ÄrendeId { get; set; }

		/// <summary>
		/// Extension data
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}
}
