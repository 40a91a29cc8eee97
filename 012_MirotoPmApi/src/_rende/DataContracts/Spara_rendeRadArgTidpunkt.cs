/*
 * Save argument for an ärende row timestamp, made of Change* wrapped members. SkapaFrån converts
 * an ÄrendeRadÄrendeTidpunktInfo array into an array of these, filling only Värde and
 * ÄrendeTidpunktTypId. Unknown incoming elements are kept through the extension data property.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class SparaÄrendeRadArgTidpunkt : IExtensibleDataObject
	{
		[DataMember()]
		public ChangeNullableInt Id { get; set; } 

		[DataMember()]
		public ChangeShort ÄrendeTidpunktTypId { get; set; }

		[DataMember()]
		public ChangeString ÄrendeTidpunktTypSystemName { get; set; } 

		[DataMember()]
		public ChangeNullableInt ÄrendeRadId { get; set; } 

		/// <summary>
		/// A public field rather than a property; DataMember still serializes it. A null value is
		/// omitted from the output.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime Borttagen;
		[DataMember()]
		public ChangeNullableDateTime Värde { get; set; }

		System.Runtime.Serialization.ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        /// <summary>
        /// Builds one save argument per input item, in input order. For example, three items
        /// produce a three-element array.
        /// </summary>
        public static SparaÄrendeRadArgTidpunkt[] SkapaFrån(ÄrendeRadÄrendeTidpunktInfo[] tidpunktInfo)
        {
            var sparaArgTidpunkter = new List<SparaÄrendeRadArgTidpunkt>();

			// A null or empty input returns null, not an empty array, so callers must handle null.
			if (tidpunktInfo == null || tidpunktInfo.Length == 0)
			{
				return null;
			}

            foreach (ÄrendeRadÄrendeTidpunktInfo tidpunkt in tidpunktInfo)
            {
                // Only Värde and ÄrendeTidpunktTypId are set, taking the type id from
                // ÄrendeRadTidpunktTypId. Id, ÄrendeRadId, Borttagen and the SystemName are left
                // null.
                sparaArgTidpunkter.Add(new SparaÄrendeRadArgTidpunkt()
                {
                    Värde = tidpunkt.Värde,
					ÄrendeTidpunktTypId = tidpunkt.ÄrendeRadTidpunktTypId,
                });
            }
            return sparaArgTidpunkter.ToArray();
        }
    }
}
