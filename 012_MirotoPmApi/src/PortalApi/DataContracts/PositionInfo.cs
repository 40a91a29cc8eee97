/*
 * X/Y pair of nullable decimals; a null coordinate is omitted, while 0 is written because the
 * default of Decimal? is null.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class PositionInfo
    {
        #region Properties
        [DataMember(EmitDefaultValue = false)]
        public Decimal? X { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Decimal? Y { get; set; }
        #endregion
    }
}
