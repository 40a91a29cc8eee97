/*
 * Builds the request for realizing a node path from the path parts of a case row, copying each
 * part's fields into a NodStigInfo.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ärende.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class RealiseraNodStigArg
    {
        /// <summary>
        /// Keeps the input length and order; a null array, or a null element, throws.
        /// </summary>
        public RealiseraNodStigArg(ÄrendeRadAvserNodStigDelInfo[] ärendeNodstig)
        {
            Nodstig = new NodStigInfo[ärendeNodstig.Length];

            for (int i = 0; i < Nodstig.Length; i++)
            {
                var r = ärendeNodstig[i];
                Nodstig[i] = new NodStigInfo
                {
                    ÄrHuvudEntitet = r.ÄrHuvudEntitet,
                    DetaljTyp = r.DetaljTyp,
                    Nod = r.Nod,
                    NodKlass = r.NodKlass,
                    Ordning = r.Ordning
                };
            }
        }

        /// <summary>
        /// The constructor always sets this array.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodStigInfo[] Nodstig { get; set; }
    }
}
