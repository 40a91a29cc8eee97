/*
 * Price info for a row: its ÄrendeRadPrisId, a PrisdelPrisInfo, and an optional
 * RabattBeloppUträknat that SparaÄrendeRadArgPris.SkapaFrån prefers over Pris.Belopp when it is
 * set.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadPrisInfo
    {
        [DataMember]
        public int ÄrendeRadPrisId { get; set; }

        [DataMember]
        public PrisdelPrisInfo Pris { get;set;}
        
        [DataMember]
        public decimal? RabattBeloppUträknat { get; set; }
    }
}
