using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// Changes for one field of a model element. A null Change member means no change.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaModellElementArgFält
    {
        public SparaModellElementArgFält()
        { }

        [DataMember]
        public ChangeShort EntitetEgenskapTypId { get; set; }

        [DataMember]
        public ChangeString Referensnamn { get; set; }
        /// <summary>
        /// Untyped value, so the runtime type must be known to the serializer.
        /// </summary>
        [DataMember]
        public Change<object> Värde { get; set; }

        /// <summary>
        /// Om detta värde ska göras om till uppslaget värde. OBS endast om modellen är mall ska värdet göras om till uppslagsvärde
        /// </summary>
        [DataMember]
        public ChangeBool AngesAvAnvändare { get; set; }

        /// <summary>
        /// Visar om fältet är obligatoriskt, vid iskrivning kommer frontend validera att värdet är satt och avbryta annars.
        /// Om fältet är obligatoriskt ska detta fält är ett dataelement dvs sätta ModellElementTypId=2
        /// </summary>
        [DataMember]
        public ChangeBool Obligatorisk { get; set; }
    }

}
