/*
 * Describes a node class action type. It carries ids, texts and codes, a nullable removal time,
 * plain boolean flags that default to false, and a nested steering object.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodKlassÅtgärdTypInfo
    {
        [DataMember] public int NodKlassÅtgärdTypId { get; set; }
        /// <summary>
        /// Nullable DateTime, so null can be told apart from any timestamp; the type is not marked
        /// removed by a flag.
        /// </summary>
        [DataMember] public System.DateTime? Borttagen { get; set; }

        [DataMember] public string Beteckning { get; set; }

        [DataMember] public string Kortbeteckning { get; set; }

        [DataMember] public string Referensnamn { get; set; }

        [DataMember] public string Kod { get; set; }

        [DataMember] public string KodBeteckning { get; set; }

        /// <summary>
        /// These flags are plain bool, so a sender that omits them yields false.
        /// </summary>
        [DataMember] public bool AvslutaNod { get; set; }

        [DataMember] public bool SkapaNyNod { get; set; }

        [DataMember] public bool SkapaVidNyNod { get; set; }
        [DataMember] public bool FinnsAllaNodKlasser { get; set; }
        [DataMember] public bool Vald { get; set; }

        [DataMember] public NodKlassÅtgärdTypStyrningInfo Styrning { get; set; }

    }

}
