/*
 * Flat save argument for a row checkpoint. Apart from KontrollpunktMall, each member has the same
 * name and type as one in ÄrendeRadKontrollpunktInfo, so values can be copied across field by
 * field. Members unknown to this contract are kept in ExtensionData and written back when the
 * object is serialized again.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Representerar ärendearg för kontrollpunkt.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeRadArgKontrollpunkt : IExtensibleDataObject
    {

        ///<see cref="ÄrendeKontrollpunktInfo.ÄrendeRadKontrollpunktId"/>
        [DataMember]
        public long ÄrendeRadKontrollpunktId
        {
            // This is a long, not a long?, so an id absent from the message deserializes as 0 and
            // cannot be told apart from an explicit 0.
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.Ärende"/>
        [DataMember]
        public ÄrendeInfo Ärende
        {
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.ÄrendeRad"/>
        [DataMember]
        public ÄrendeRadInfo ÄrendeRad
        {
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.KontrollpunktMall"/>
        [DataMember]
        public ÄrendeKontrollpunktMallInfo KontrollpunktMall
        {
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.ÄrendeRadKontrollpunktDataInfo"/>
        [DataMember]
        public ÄrendeRadKontrollpunktDataInfoInfo ÄrendeRadKontrollpunktDataInfo
        {
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.ÄnvändPåNodKlassId"/>
        [DataMember]
        public int AnvändPåNodKlassId
        {
            // Non-nullable int, so an omitted value arrives as 0. The nullable AvserNodKlassId
            // below instead stays null when left out.
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.ÄrendeKontrollpunktAvserNodKlassId"/>
        [DataMember]
        public int? ÄrendeKontrollpunktAvserNodKlassId
        {
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.ÄrendeKontrollpunktBeteckning"/>
        [DataMember]
        public string ÄrendeKontrollpunktBeteckning
        {
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.ÄrendeKontrollpunktNodKlassId"/>
        [DataMember]
        public int ÄrendeKontrollpunktNodKlassId
        {
            // Also a non-nullable int, so omitting it yields 0, not null.
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.UtrymmeNodId"/>
        [DataMember]
        public long? UtrymmeNodId
        {
            // Nullable long, so leaving it out gives null rather than node id 0.
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.Borttagen"/>
        [DataMember]
        public DateTime? Borttagen
        {
            get;
            set;
        }

        /// <inheritdoc />
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get;
            set;
        }
    }
}
