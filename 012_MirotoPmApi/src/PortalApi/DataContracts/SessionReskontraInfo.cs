/*
 * Ledger and notice classes for a session view. SessionReskontraInfo holds one period's due date,
 * Nettobelopp, Momsbelopp and Bruttobelopp, an inkasso date, a Hyresobjekt and an array of
 * SessionReskontraRadInfo rows. Each row has the same three amounts and an optional
 * SessionReskontraRadSpecifikationInfo. SessionAviseringDistrubutionInfo, SessionAviseringTypInfo
 * and SessionBetalningInfo stand alone in this file. None of the classes carries a DataContract
 * attribute.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    public class SessionAviseringDistrubutionInfo
    {
        #region DataMembers

        [DataMember]
        public String Typ { get; set; }

        [DataMember]
        public String Adress { get; set; }

        /// <summary>
        /// Distribuerad is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Distribuerad { get; set; }

        #endregion
    }

    public class SessionAviseringTypInfo
    {
        #region DataMembers

        [DataMember]
        public Int64 AviseringId { get; set; }

        [DataMember]
        public String Referensnamn { get; set; }

        [DataMember]
        public String Beteckning { get; set; }

        #endregion
    }

    public class SessionBetalningInfo
    {
        #region DataMembers

        [DataMember]
        public String Betalväg { get; set; }

        [DataMember]
        public Decimal Belopp { get; set; }

        /// <summary>
        /// Both days are non-nullable DateTime values and cannot be absent; unset they read as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Betalningsdag { get; set; }

        [DataMember]
        public DateTime Bokföringsdag { get; set; }

        #endregion
    }

    public class SessionReskontraInfo
    {
        #region DataMembers
        [DataMember]
        public String Period { get; set; }
        [DataMember]
        public DateTime? Förfallodag { get; set; }
        /// <summary>
        /// The header keeps its own amounts; nothing here sums the rows into them or checks that
        /// Nettobelopp plus Momsbelopp equals Bruttobelopp.
        /// </summary>
        [DataMember]
        public Decimal Nettobelopp { get; set; }
        [DataMember]
        public Decimal Momsbelopp { get; set; }
        [DataMember]
        public Decimal Bruttobelopp { get; set; }
        [DataMember]
        public DateTime? SkickadTillInkasso { get; set; }

        [DataMember]
        public Hyresobjekt Hyresobjekt { get; set; }

        /// <summary>
        /// Null until set, since the class creates no default array.
        /// </summary>
        [DataMember]
        public SessionReskontraRadInfo[] Rader { get; set; }

        #endregion
    }

    public class SessionReskontraRadInfo
    {
        #region DataMembers

        [DataMember]
        public String Aviseringstext { get; set; }

        [DataMember]
        public Decimal Nettobelopp { get; set; }

        [DataMember]
        public Decimal Momsbelopp { get; set; }

        [DataMember]
        public Decimal Bruttobelopp { get; set; }

        [DataMember]
        public SessionReskontraRadSpecifikationInfo Specifikation { get; set; }

        #endregion
    }

    public class SessionReskontraRadSpecifikationInfo
    {
        #region DataMembers

        [DataMember]
        public DateTime? AvserFom { get; set; }

        [DataMember]
        public DateTime? AvserTom { get; set; }

        [DataMember]
        public String KällaBeteckning { get; set; }

        [DataMember]
        public String KällaIdentitet { get; set; }

        [DataMember]
        public Decimal? VärdeFom { get; set; }

        [DataMember]
        public Decimal? VärdeTom { get; set; }

        /// <summary>
        /// Mängd, Mängdenhet and Apris are independent nullable fields; no code here multiplies
        /// quantity by price into the row amounts.
        /// </summary>
        [DataMember]
        public Decimal? Mängd { get; set; }

        [DataMember]
        public String Mängdenhet { get; set; }

        [DataMember]
        public Decimal? Apris { get; set; }

        [DataMember]
        public DateTime? DebiteringfriTom { get; set; }

        /// <summary>
        /// Three nullable amounts kept apart from the row's own Nettobelopp, Momsbelopp and
        /// Bruttobelopp.
        /// </summary>
        [DataMember]
        public Decimal? DebiteringsfrittNettobelopp { get; set; }

        [DataMember]
        public Decimal? DebiteringsfrittMomsbelopp { get; set; }

        [DataMember]
        public Decimal? DebiteringsfrittTotalbelopp { get; set; }

        #endregion
    }
}
