using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;
    using Miroto.Pm.Api.Core.DataContracts.Modell;

    /// <summary>SparaAvtalVersionArg</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaAvtalVersionArg
    {
        /// <summary>Id</summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>Ny</summary>
        [DataMember]
        public bool Ny { get; set; }

        /// <summary>deltagare</summary>
        [DataMember]
        public List<Avtal.DataContracts.SparaAvtalVersionArgDeltagare> deltagare { get; set; }

        /// <summary>AvtalTyp</summary>
        [DataMember]
        public string AvtalTyp { get; set; }

        /// <summary>Status</summary>
        [DataMember]
        public Avtal.DataContracts.SparaAvtalVersionArgStatus Status { get; set; }

        /// <summary>AviseringMetod</summary>
        [DataMember]
        public Avtal.DataContracts.SparaAvtalVersionArgAviseringMetod AviseringMetod { get; set; }

        /// <summary>Huvudobjekt</summary>
        [DataMember]
        public Avtal.DataContracts.SparaAvtalVersionArgHuvudobjekt Huvudobjekt { get; set; }

        /// <summary>Aktörer</summary>
        [DataMember]
        public List<SparaAvtalVersionArgAktör> Aktörer { get; set; }

        /// <summary>Noteringar</summary>
        [DataMember]
        public List<Avtal.DataContracts.SparaAvtalVersionArgNotering> Noteringar { get; set; }

        /// <summary>Kommando</summary>
        [DataMember]
        public Avtal.DataContracts.SparaAvtalVersionArgKommando Kommando { get; set; }
    }
}
