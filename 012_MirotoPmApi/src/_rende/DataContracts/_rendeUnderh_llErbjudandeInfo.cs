/*
 * Info contract for an UnderhållErbjudande: the offer's EkonomiSerie id, an optional latest answer
 * date and an Årsrabatt flag.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeUnderhållErbjudandeInfo
    {
        [DataMember]
        public long ErbjudandeEkonomiSerieId { get; set; }

        [DataMember]
        public DateTime? ErbjudandeEkonomiSerieSvarSenast { get; set; }

        [DataMember]
        public bool Årsrabatt { get; set; }
    }
}
