/*
 * Balance summary: two non-nullable decimal balances, which default to 0, and an array of
 * KundAviseringInfo entries.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    public class ReskontraKundSaldoInfo
    {
        #region DataMembers

        [DataMember]
        public decimal HyresSaldo { get; set; }

        [DataMember]
        public decimal FakturaSaldo { get; set; }

        [DataMember]
        public KundAviseringInfo[] KundAvisering { get; set; }

        #endregion
    }
}
