/*
 * Contracts for a kontrollpunkt data row and its nested template, data class and data type
 * records. SparaÄrendeRadArgKontrollpunktData only adds IExtensibleDataObject support to
 * ÄrendeRadKontrollpunktDataInfoInfo. Both classes carry DataContract, so the base members are
 * serialized with the derived type, ahead of its own. A row holds its input in any of five
 * nullable Value slots, and IsDataEntered reports whether the row carries input or a deletion.
 */
#pragma warning disable CS1584,CS1573
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgKontrollpunktData : ÄrendeRadKontrollpunktDataInfoInfo, IExtensibleDataObject
    {
        /// <summary>
        /// Unknown incoming elements land here and are written back out, so extra fields from a
        /// newer sender survive a round trip through this type.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadKontrollpunktDataInfoInfo
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long ÄrendeRadKontrollpunktId { get; set; }

        [DataMember]
        public int? ValueInteger { get; set; }

        [DataMember]
        public decimal? ValueFloat { get; set; }

        [DataMember]
        public string ValueString { get; set; }

        [DataMember]
        public System.DateTime? ValueDate { get; set; }

        [DataMember]
        public bool? ValueBool { get; set; }

        [DataMember]
        public ÄrendeKontrollpunktMallDataInfoInfo ÄrendeKontrollpunktMallDataInfo { get; set; }

        [DataMember]
        public bool IsDeleting { get; set; }

        /// <summary>
        /// IsDataEntered is computed and is not a DataMember, so it is never serialized. It is true
        /// when any Value slot is set or when IsDeleting is set. Example: with every slot null, an
        /// empty ValueString and IsDeleting false, the result is false. ValueBool set to false
        /// gives true on its own, because the code tests HasValue rather than the stored value.
        /// </summary>
        public bool IsDataEntered
        {
            get
            {
                var value = ValueInteger.HasValue ||
                            ValueFloat.HasValue ||
                            !string.IsNullOrEmpty(ValueString) ||
                            ValueDate.HasValue ||
                            ValueBool.HasValue;
                if (value) return true;

                if (IsDeleting) return true;

                return false;
            }
        }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKontrollpunktMallDataInfoInfo
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public System.DateTime? Borttagen { get; set; }

        [DataMember]
        public ÄrendeKontrollpunktDataKlassInfo DataKlass { get; set; }

        [DataMember]
        public ÄrendeKontrollpunktMallInfo ÄrendeKontrollpunktMall { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKontrollpunktDataKlassInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public System.DateTime? Borttagen { get; set; }

        [DataMember]
        public ÄrendeKontrollpunktDataKlassDataTypInfo DataTyp { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKontrollpunktDataKlassDataTypInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public System.DateTime? Borttagen { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }
    }
}
