/*
 * Describes one link from a model element to another for saving. It takes an optional existing
 * link id, required from and to element ids, an optional entity type and entity pair the link
 * applies to, and change wrappers for the removed and temporary flags.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaModellElementLänkArg
    {
        public SparaModellElementLänkArg()
        { }

        /// <summary>
        /// The id of an existing link to change.
        /// </summary>
        [DataMember]
        public int? ModellElementLänkId { get; set; }

        /// <summary>
        /// Plain ints, so an unset end of the link arrives as 0 rather than null.
        /// </summary>
        [DataMember]
        public int FrånModellElementId { get; set; }

        [DataMember]
        public int TillModellElementId { get; set; }

        [DataMember]
        public short? OmEntitettypId { get; set; }

        [DataMember]
        public int? OmEntitetId { get; set; }

        /// <summary>
        /// EmitDefaultValue = false leaves these out of serialized output when they hold their
        /// default value.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeBool Borttagen { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeBool Temporär { get; set; }


    }
}
