/*
 * One contract in the Avtal list of SparaAvtalUppsagningPost; only the wished move-out date may be
 * null.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    public class SparaAvtalUppsagningPostAvtal
    {
        public long AvtalId { get; set; }
        public DateTime AvtalUpphör { get; set; }
        public DateTime? ÖnskadAvflyttning { get; set; }
    }
}
