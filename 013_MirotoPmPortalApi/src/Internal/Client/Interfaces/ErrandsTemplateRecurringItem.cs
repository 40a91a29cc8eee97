using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsTemplateRecurringItem
    {
        /// <summary>
        /// One planned run of a recurring template.
        /// </summary>
        public string id { get; set; }
        public string displayName { get; set; }
        /// <summary>
        /// Null when no date is planned for this run.
        /// </summary>
        public DateTime? plannedDate { get; set; }
        public ErrandsTemplateRecurring recurring { get; set; }

        /// <summary>
        /// Skapande datum för Ärendet
        /// </summary>
        public DateTime? createdDate { get; set; }

        /// <summary>
        /// Boolean för om ärendet skapades manuellt eller inte
        /// </summary>
        public bool manuallyCreated { get; set; }
    }
}
