/*
 * Identifies the existing node that a save request changes, and converts implicitly to the
 * NodStruktur change argument.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaFastighetsdataArgÄndra : IExtensibleDataObject
	{
		[DataMember] public long NodId { get; set; }

		/// <summary>
		/// A null value converts to null. Otherwise a new SparaNodArgÄndra is created with only
		/// NodId copied.
		/// </summary>
		public static implicit operator SparaNodArgÄndra(SparaFastighetsdataArgÄndra v)
		{
			if (v == null)
				return null;

			return new SparaNodArgÄndra
				   {
					   NodId = v.NodId
				   };
		}

		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
