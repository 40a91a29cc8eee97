/*
 * Portal description of a customer's object: id, number, name, type, class, group, size, area
 * name, building id, HusvärdAnvändarnamn and area, plus an address, floor plan files and
 * properties. The scalar members are omitted when they hold their default.
 */
using Miroto.Pm.Api.Core.DataContracts.Modell;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class KundobjektInfo
    {
        #region DataMembers
        [DataMember(EmitDefaultValue = false)]
        public Int64 Id { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Nummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Beteckning { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Typ { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Klass { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Grupp { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Storlek { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String OmrådesBeteckning { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Int64? ByggnadId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String HusvärdAnvändarnamn { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Decimal? Yta { get; set; }
        /// <summary>
        /// Adress, Planlösningar and Egenskaper use plain DataMember, so a null value is written as
        /// nil rather than left out like the members above.
        /// </summary>
        [DataMember]
        public AdressInfo Adress { get; set; }
        [DataMember]
        public PortalFilesInfo[] Planlösningar { get; set; }
        [DataMember]
        public List<EgenskapInfo> Egenskaper { get; set; }
        #endregion
    }
}
