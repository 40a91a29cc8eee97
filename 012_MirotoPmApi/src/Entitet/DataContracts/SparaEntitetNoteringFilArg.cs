/*
 * Request to save a file attached to an entity note, carrying the note id and type, a description,
 * a file-type id, the raw bytes, a file name and an extension.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaEntitetNoteringFilArg
    {
        /// <summary>
        /// No Name is given on these members, so the wire names are these lower-case property names
        /// exactly.
        /// </summary>
        [DataMember]
        public long entitetNoteringId { get; set; }

        [DataMember]
        public int entitetNoteringTypId { get; set; }

        [DataMember]
        public string beskrivning { get; set; }

        [DataMember]
        public short filTypId { get; set; }

        /// <summary>
        /// The whole file travels inline as a byte array inside the message.
        /// </summary>
        [DataMember]
        public byte[] file { get; set; }

        [DataMember]
        public string fileName { get; set; }

        [DataMember]
        public string extension { get; set; }
    }
}
