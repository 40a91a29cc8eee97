/*
 * Recurring template with an id, display name, a date span, a node class, a scheme, and
 * massApproval and createBooking flags.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsTemplateRecurring
    {
        public string id { get; set; }
        public string displayName { get; set; }
        /// <summary>
        /// fromDate and toDate are non-nullable, so an unset value becomes DateTime.MinValue
        /// instead of null.
        /// </summary>
        public DateTime fromDate { get; set; }
        public DateTime toDate { get; set; }
        public ErrandsNodeClass nodeClass { get; set; }

        public ErrandsTemplateRecurringScheme scheme { get; set; }

        public bool massApproval { get; set; }

        public bool createBooking { get; set; }
    }
}
