/*
 * Save contract for a kund. It carries creation data in SkapaKund, change data in ÄndraKund, and
 * Change*-wrapped Borttagen, Kundnummer, KundTypId, HuvudKundId and Komplett values.
 * SparaKundArgSkapa supplies parent and access-control node ids.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class SparaKundArg
	{
		[DataMember]
		public SparaKundArgSkapa SkapaKund { get; set; }

		[DataMember]
		public SparaKundArgÄndra ÄndraKund { get; set; }

		[DataMember]
		public ChangeNullableDateTime Borttagen { get; set; }

		[DataMember]
		public ChangeString Kundnummer { get; set; }

		[DataMember]
		public ChangeInt KundTypId { get; set; }

		[DataMember]
		public ChangeNullableLong HuvudKundId { get; set; }

		[DataMember]
		public ChangeNullableBool Komplett { get; set; }
	}

	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class SparaKundArgSkapa : IExtensibleDataObject
	{

		[DataMember]
		public long? FörälderNodId { get; set; }

		[DataMember]
		public long ÅtkomstkontrollFrånNodId { get; set; }
		
		/// <summary>
		/// Lets a SparaKundArgSkapa be passed where a SparaNodArgSkapa is expected. A null input
		/// yields null, and only the two node ids are copied.
		/// </summary>
		public static implicit operator SparaNodArgSkapa(SparaKundArgSkapa v)
		{
			if (v == null) return null;

			return new SparaNodArgSkapa
				   {
				    FörälderNodId = v.FörälderNodId,
				    ÅtkomstkontrollFrånNodId = v.ÅtkomstkontrollFrånNodId
				   };
		}

		#region IExtensibleDataObject Members

		/// <summary>
		/// Keeps members this contract does not know during deserialization so they are written
		/// back on reserialization.
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

		#endregion
	}
}
