/*
 * Portal view of one customer contract version: ids and type, contract and version date ranges,
 * object details and two addresses, price and area, notice data, customers, price parts, a
 * co-invoicing link and signing data. Every member uses EmitDefaultValue false, so null
 * references, null nullables and default values of non-nullable members are left out of the
 * message.
 */
using Miroto.Pm.Api.Avtal.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class KundAvtalInfo
    {
        #region DataMembers
        /// <summary>
        /// A contract that is not a draft sends no Utkast element; the reader falls back to false.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Boolean Utkast { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Int64 AvtalId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Int64 AvtalVersionId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Int32? AvtalTypId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String AvtalTypReferensNamn { get; set; }
        /// <summary>
        /// Being Boolean?, this is omitted only when null, so an explicit false is still written,
        /// unlike Utkast.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Boolean? KrävAvtalUppsägningTyp { get; set; }        
        [DataMember(EmitDefaultValue = false)]
        public String Nummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Int64 ObjektNodId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Lägenhetsnummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Skyltnummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Objektspecifikation { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String ObjektTyp { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Adress { get; set; }
        /// <summary>
        /// A non-nullable DateTime is omitted when it equals DateTime.MinValue, its default; the
        /// nullable dates beside it are omitted only when null. AvtalVersionFom follows the same
        /// rule.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime Avtalstidfom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime? Avtaltidtom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime? AvtalFom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime? AvtalTom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime AvtalVersionFom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime? AvtalVersionTom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Uppsägningstid { get; set; }
        /// <summary>
        /// Använd Pris istället
        /// </summary>        
        [Obsolete("Använd Pris", false)]
        [DataMember(EmitDefaultValue = false)]
        public String Hyra { get; set; }
        /// <summary>
        /// Numeric counterpart of the obsolete string Hyra; the class holds both and converts
        /// neither, so a sender fills each one it wants sent.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? Pris { get; set; }
        /// <summary>
        /// Använd TotalArea istället
        /// </summary>        
        [Obsolete("Använd TotalArea", false)]
        [DataMember(EmitDefaultValue = false)]
        public String TotalYta { get; set; }
        /// <summary>
        /// Numeric counterpart of the obsolete string TotalYta, with the same two-member
        /// arrangement as Pris and Hyra.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? TotalArea { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime? UppsägningsDatum { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String AvtalNummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String AvtalVersionNummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String AvtalVersionNummerNummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public AvtalAdressInfo AvtalAdress { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public AdressInfo ObjektAdress { get; set; }
        /// <summary>
        /// Customers are sent only as strings; a null array is left out, while an empty array is
        /// still written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public String[] Kunder { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public PrisDelInfo[] Prisdelar { get; set; }
        /// <summary>
        /// Nullable id of another contract; null leaves the element out.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Int64? SamaviseradMedHuvudAvtalId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public AvtalUppsägningInfo Uppsägning { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SigneringMall SigneringMall { get; set; }
        /// <summary>
        /// Signing object kept beside its own nullable SigneringId; nothing in the class keeps the
        /// two in step.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Core.DataContracts.Modell.Signering Signering { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Int64? SigneringId { get; set; }
        #endregion
    }
}
