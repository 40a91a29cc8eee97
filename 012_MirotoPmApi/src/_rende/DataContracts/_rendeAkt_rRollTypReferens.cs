namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;

    
    /// <summary>
    /// Representerar en referens till ÄrendeAktörRollTyp. Man kan antingen ange dess referensnamn eller ÄrendeAktörRollTypId.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeAktörRollTypReferens : IExtensibleDataObject
    {

        /// <summary>
        /// ÄrendeAktörRollTypens Id.
        /// </summary>
        [DataMember]
        public int? ÄrendeAktörRollTypId
        {
            // Either the id or the reference name may be given; both are nullable so a caller can
            // send just one.
            get;
            set;
        }

        /// <summary>
        /// ÄrendeAktörRollTypens referensnamn.
        /// </summary>
        [DataMember]
        public string ÄrendeAktörRollTypReferensnamn
        {
            get;
            set;
        }

        /// <summary>
        /// Konverterar denna ÄrendeAktörRollTypReferens från string.
        /// </summary>
        public static implicit operator ÄrendeAktörRollTypReferens(string ärendeAktörRollTypReferensnamn)
        {
            // Lets a reference name be used wherever a ÄrendeAktörRollTypReferens is expected; the
            // id stays null. A null string gives an object with both members null.
            return new ÄrendeAktörRollTypReferens
            {
                ÄrendeAktörRollTypReferensnamn = ärendeAktörRollTypReferensnamn
            };
        }

        /// <summary>
        /// Konverterar denna ÄrendeAktörRollTypReferens från int.
        /// </summary>
        public static implicit operator ÄrendeAktörRollTypReferens(int ärendeAktörRollTypId)
        {
            // Lets an id be used wherever a reference is expected; the reference name stays null.
            return new ÄrendeAktörRollTypReferens
            {
                ÄrendeAktörRollTypId = ärendeAktörRollTypId
            };
        }
        /// <inheritdoc />
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get;
            set;
        }
    }
}
