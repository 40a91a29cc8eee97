/*
 * Holds the create-specific fields of a save request: the parent node, the node that access
 * control is taken from, and an optional node type. An implicit conversion maps it onto the
 * NodStruktur create argument.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaFastighetsdataArgSkapa : IExtensibleDataObject
	{
		[DataMember] public long? FörälderNodId { get; set; }

		/// <summary>
		/// This is a non-nullable long, so if it is missing from the message it reads back as 0.
		/// </summary>
		[DataMember] public long ÅtkomstkontrollFrånNodId { get; set; }

		/// <summary>
		/// The conversion copies only FörälderNodId and ÅtkomstkontrollFrånNodId. NodTyp is not
		/// carried over.
		/// </summary>
		public static implicit operator SparaNodArgSkapa(SparaFastighetsdataArgSkapa v)
		{
			if (v == null)
				return null;

			return new SparaNodArgSkapa
				   {
					   FörälderNodId = v.FörälderNodId,
					   ÅtkomstkontrollFrånNodId = v.ÅtkomstkontrollFrånNodId
				   };
		}

		[DataMember] public short? NodTyp { get; set; }

		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
