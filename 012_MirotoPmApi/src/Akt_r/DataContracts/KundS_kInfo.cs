/*
 * Holds a fuller search row than KundSökEnkelInfo: type ids with their system names, optional
 * dates and name fields, and an organisation flag. Members are serialized under their property
 * names in alphabetical order, so renaming one changes both its element name and its position.
 */
namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using System.Runtime.Serialization;
    using System;

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class KundSökInfo
    {
        [DataMember]
        public short AktörNummerTypId { get; set; }

        [DataMember]
        public string AktörNummerTypSystemName { get; set; }

        /// <summary>
        /// The Nullable suffix only becomes part of the element name. String members without it,
        /// such as Beteckning, can still be null.
        /// </summary>
        [DataMember]
        public string AktörsnamnNullable { get; set; }

        [DataMember]
        public Nullable<System.DateTime> AvidentifieradNullable { get; set; }

        [DataMember]
        public Nullable<System.DateTime> BorttagenNullable { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string EfternamnNullable { get; set; }

        [DataMember]
        public Nullable<System.DateTime> FödelsedatumNullable { get; set; }

        /// <summary>
        /// KundId and the short type ids are value types, so they are always written, as 0 when
        /// never set.
        /// </summary>
        [DataMember]
        public long KundId { get; set; }

        [DataMember]
        public string Kundnummer { get; set; }

        [DataMember]
        public string KundTypBeteckning { get; set; }

        [DataMember]
        public short KundTypId { get; set; }

        [DataMember]
        public string KundTypSystemNameNullable { get; set; }

        [DataMember]
        public string NamnNullable { get; set; }

        [DataMember]
        public string NummerNullable { get; set; }

        [DataMember]
        public string ObjektnummerNullable { get; set; }

        [DataMember]
        public bool Organisation { get; set; }
    }
}
