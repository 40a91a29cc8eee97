/*
 * One node class that a proposal row applies to, tied back to its row by NodÅtgärdFörslagRadId,
 * with designation and sub-designation.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Klass för datakontrakt NodÅtgärdFörslagRadAvserNodKlass.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    // ReSharper disable once InconsistentNaming
    public class NodÅtgärdFörslagRadAvserNodKlassInfo
    {
        /// <summary>
        /// Direktåtkomst för NodÅtgärdFörslagRadAvserNodKlassId
        /// </summary>
        [DataMember]
        public int NodÅtgärdFörslagRadAvserNodKlassId { get; set; }

        /// <summary>
        /// Plain int with no range check; this contract neither sorts by it nor checks that it is
        /// unique.
        /// </summary>
        [DataMember]
        public int Ordning { get; set; }

        [DataMember]
        public int NodÅtgärdFörslagRadId { get; set; }

        [DataMember]
        public int NodKlassId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Underbeteckning { get; set; }
    }
}
