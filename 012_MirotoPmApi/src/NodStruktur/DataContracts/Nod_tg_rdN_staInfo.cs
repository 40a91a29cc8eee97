using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// <para xml:lang="sv-SE">Aktuellt datum och eventuellt nästa planerade datum för noden är kopplat till.</para>
    /// </summary>
	public class NodÅtgärdNästaInfo
    {
        /// <summary>
        /// <para xml:lang="sv-SE">Beställt nästa datum.</para>
        /// </summary>
        [DataMember]
        public DateTime? Beställd { get; set; }

        /// <summary>
        /// <para xml:lang="sv-SE">Planerat nästa datum.</para>
        /// </summary>
        [DataMember]
        public DateTime? Planerad { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Om noden behöver åtgärdas och önskad nästa datum skickas med som argument så är det bara att ange SparaPlaneratDatum=true.</para>
		/// </summary>
		[DataMember]
		public bool SparaPlaneratDatum { get; set; }
    }
}
