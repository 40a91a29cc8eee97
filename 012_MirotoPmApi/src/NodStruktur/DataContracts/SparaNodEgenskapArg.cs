using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class SparaNodEgenskapArg
    {
        /// <summary>
        /// DataContractSerializer does not call this constructor when it deserializes, so nothing
        /// placed here would run for incoming messages.
        /// </summary>
        public SparaNodEgenskapArg()
        {
        }

        /// <summary>
        /// The node id is an int here, while other contracts carry node ids as long.
        /// </summary>
        [DataMember]
        public int NodId { get; set; }

        /// <summary>
        /// Ska vara null om skapa
        /// </summary>
        [DataMember]
        public long? EgenskapId { get; set; }
        /// <summary>
        /// Selects the property type. Its value is expected in one of the Värde members.
        /// </summary>
        [DataMember]
        public int EgenskapTypId { get; set; }
        /// <summary>
        /// Nullable, so the start and end of validity can each be left out.
        /// </summary>
        [DataMember]
        public DateTime? Fom { get; set; }
        [DataMember]
        public DateTime? Tom { get; set; }
        /// <summary>
        /// Vid ny och vid ändring, en av alla kombinationer kan fyllas i samtidigt
        /// </summary>
        [DataMember]
        public string VärdeText { get; set; }
        /// <summary>
        /// Vid ny och vid ändring, en av alla kombinationer kan fyllas i samtidigt
        /// </summary>
        [DataMember]
        public bool? VärdeBit { get; set; }
        /// <summary>
        /// Vid ny och vid ändring, en av alla kombinationer kan fyllas i samtidigt
        /// </summary>
        [DataMember]
        public DateTime? VärdeDatum { get; set; }
        /// <summary>
        /// Vid ny och vid ändring, en av alla kombinationer kan fyllas i samtidigt
        /// </summary>
        [DataMember]
        public decimal? VärdeTal { get; set; }
        /// <summary>
        /// Vid ny och vid ändring, en av alla kombinationer kan fyllas i samtidigt
        /// </summary>
        [DataMember]
        public int? VärdeNodEgenskapTypAlternativId { get; set; }
   }
}
