/*
 * Save argument for an outgoing-invoice row, with two ChangeNullableLong members. SkapaFrån builds
 * one from an ÄrendeRadFakturaUtgåendeInfo. Unknown incoming elements are preserved through the
 * extension data property.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class SparaÄrendeRadArgFakturaUtgående : IExtensibleDataObject
	{
		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableLong UtställareAktörId { get; set; }

		[DataMember(EmitDefaultValue = false)]
        public ChangeNullableLong AvtalversionId { get; set; }

		System.Runtime.Serialization.ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

		/// <summary>
		/// Copies UtställareAktörId and AvtalversionId from the info object into fresh
		/// ChangeNullableLong wrappers.
		/// </summary>
		public static SparaÄrendeRadArgFakturaUtgående SkapaFrån(ÄrendeRadFakturaUtgåendeInfo ärendeRadFakturaUtgåendeInfo)
		{
			// A null source yields null rather than an empty argument, so callers must handle a
			// null result.
			if(ärendeRadFakturaUtgåendeInfo == null)
			{
				return null;
            }
			// Both wrappers are always created, even when the source value is null. Because the
			// wrapper references are non-null, EmitDefaultValue = false does not omit them, and
			// each member is sent with Värde set to null.
			return new SparaÄrendeRadArgFakturaUtgående
			{
				UtställareAktörId = new ChangeNullableLong { Värde = ärendeRadFakturaUtgåendeInfo.UtställareAktörId ?? null },
				AvtalversionId = new ChangeNullableLong { Värde = ärendeRadFakturaUtgåendeInfo.AvtalversionId ?? null }
			};
		}
	}
}
