/*
 * Node status: a non-nullable deleted flag and optional fromDate and toDate values.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNodeStatus
    {
        public bool deleted { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
    }
}
