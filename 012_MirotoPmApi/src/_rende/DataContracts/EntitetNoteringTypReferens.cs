namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    /// <summary>
    /// Representerar en referens till EntitetNoteringTyp. Man kan antingen ange dennas Namn eller EntitetNoteringTypId. Angivelse av båda kommer matcha på EntitetNoteringTyp och Namn verifieras mot den hämtade EntitetNoteringTypen.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class EntitetNoteringTypReferens
    {

        /// <summary>
        /// EntitetNoteringTypens Id.
        /// </summary>
        [DataMember]
        public int? EntitetNoteringTypId
        {
            // If both id and name are given, the type is matched by id and the name is checked
            // against the fetched type.
            get;
            set;
        }

        /// <summary>
        /// EntitetNoteringTypens namn.
        /// </summary>
        [DataMember]
        public string EntitetNoteringTypReferensnamn
        {
            get;
            set;
        }
    }
}
