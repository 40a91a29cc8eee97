/*
 * Save argument for a Tidsredovisning time entry. Most values are wrapped in Change* types, while
 * TidsredovisningTidId, Borttagen and KällaTypSystemName are plain.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class SparaTidsredovisningArg : IExtensibleDataObject
	{
		/// <summary>
		/// Plain nullable id, in contrast to the Change* wrappers used for the fields after
		/// Borttagen.
		/// </summary>
		[DataMember()]
		public long? TidsredovisningTidId { get; set; } 

		[DataMember()]
		public DateTime? Borttagen { get; set; } 

		[DataMember()]
		public ChangeNullableDateTime BorttagenDatum { get; set; } 

		[DataMember()]
		public ChangeLong AktörId { get; set; } 

		[DataMember()]
		public ChangeInt TidsredovisningTidTypId { get; set; } 

		[DataMember()]
		public ChangeLong KällaId { get; set; } 

		/// <summary>
		/// Plain string, unlike KällaId beside it, which uses a ChangeLong wrapper.
		/// </summary>
		[DataMember()]
		public string KällaTypSystemName { get; set; } 

		[DataMember()]
		public ChangeDateTime Datum { get; set; } 

		[DataMember()]
		public ChangeNullableDateTime DatumTom { get; set; } 

		[DataMember()]
		public ChangeDecimal Tid { get; set; }

		/// <summary>
		/// Keeps unknown elements for a round trip.
		/// </summary>
		System.Runtime.Serialization.ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
