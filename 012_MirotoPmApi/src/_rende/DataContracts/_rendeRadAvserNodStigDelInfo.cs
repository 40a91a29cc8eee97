/*
 * One part of a row's node path. Each part holds a position (Ordning) and at most one of a node, a
 * node class or a detail type, plus two flags. Null references and false flags are left out of the
 * message, while Ordning is always written.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadAvserNodStigDelInfo
    {
        #region Helper functions
        
        /// <summary>
        /// Builds a display text from the first of Nod, NodKlass and DetaljTyp that differs from
        /// default, followed by the position in brackets. For example, with Nod unset, a NodKlass
        /// whose text is "X" and Ordning 2, the result is "X (2)". If all three are default it
        /// returns null. This method is not a data member and is not serialized.
        /// </summary>
        public override string ToString()
        {
            if (this.Nod != default)
                return this.Nod.ToString() + " (" + this.Ordning + ")";
            else if (this.NodKlass != default)
                return this.NodKlass.ToString() + " (" + this.Ordning + ")";
            else if (this.DetaljTyp != default)
                return this.DetaljTyp.ToString() + " (" + this.Ordning + ")";
            else
                return default;
        }
        #endregion Helper functions
        
        /// <summary>
        /// This is a plain int, so it is always written; 0 is both the unset value and a valid
        /// position.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Ordning { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Miroto.Pm.Api.NodStruktur.DataContracts.NodInfo Nod { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Miroto.Pm.Api.NodStruktur.DataContracts.NodKlassInfo NodKlass { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Miroto.Pm.Api.NodStruktur.DataContracts.NodKlassDetaljTypInfo DetaljTyp { get; set; }

        /// <summary>
        /// With EmitDefaultValue=false a false flag is omitted and reads back as false, so only
        /// true values appear in the message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool ÄrHuvudEntitet { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool ÄrFörstaEjHuvudEntitet { get; set; }
    }
}
