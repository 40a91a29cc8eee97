/*
 * One consumption entry on an Ärende row: ids, created and removed times, type, actor, the time it
 * was performed, quantity with unit, cost figures, a billing flag and a note.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadFörbrukningInfo
    {
        
        /// <summary>
        /// This is non-nullable, so a new entry without an id is written as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FörbrukningId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Borttagen { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Skapad { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Int32> FörbrukningKällaId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ekonomi.DataContracts.FörbrukningTypInfo FörbrukningTyp { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAktörInfo Aktör { get; set; }
        
        /// <summary>
        /// Unlike Skapad and Borttagen, this DateTime is not nullable; an unset value is
        /// DateTime.MinValue and is still written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Utförd { get; set; }
        
        /// <summary>
        /// The quantity is nullable, so an entry may carry costs without any quantity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MängdVärde { get; set; }
        
         [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Grund.DataContracts.EnhetInfo Enhet { get; set; }
        
        /// <summary>
        /// Kostnad and KostnadTotalt are set separately; nothing in this class computes
        /// KostnadTotalt from Kostnad or MängdVärde.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Kostnad { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KostnadTotalt { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Debiteras { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notering { get; set; }
    }
}
