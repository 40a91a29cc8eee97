/*
 * Argument for saving installation data on a node: manufacturer by id or free text, model, product
 * and serial numbers, a note and a flag for existing equipment.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class SparaNodInstallationArg
    {
        /// <summary>
        /// Nullable, unlike NodId, so a manufacturer can be given only as TillverkareFritext.
        /// Nothing here requires one of the two.
        /// </summary>
        [DataMember]
        public Int64? TillverkareId { get; set; }

        [DataMember]
        public Int64 NodId { get; set; }

        [DataMember]
        public string TillverkareFritext { get; set; }

        [DataMember]
        public string Modellnummer { get; set; }

        [DataMember]
        public string Produktnummer { get; set; }

        [DataMember]
        public string Serienummer { get; set; }

        [DataMember]
        public string Notering { get; set; }

        /// <summary>
        /// Plain bool, so it is false when the sender leaves it out.
        /// </summary>
        [DataMember]
        public bool InstallationDefinieradPåBefintligUtrustning { get; set; }
    }
}
