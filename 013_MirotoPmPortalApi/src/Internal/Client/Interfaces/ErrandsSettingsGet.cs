/*
 * GET request for errand settings, with ErrandsSettings as its declared reply. The context fields
 * locate the class, use, structure, item, rows item, priority, nodes and start date that the
 * settings apply to. The flags after them pick which sections to ask for, such as status,
 * priority, keys, classes, description and action types, participants, accounting and price model.
 * ServiceStack binds every property here from the query, since the route has no path variables.
 */
using ServiceStack;
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/settings/", "GET, OPTIONS")]
    public class ErrandsSettingsGet : IReturn<ErrandsSettings>
    {
        // Context
        public string contextClassReferenceName { get; set; }
        public string contextClassReferenceId { get; set; }
        public string contextClassId { get; set; }
        public string contextUseReferenceName { get; set; }
        public string contextId { get; set; }
        public string contextStructureId { get; set; }
        public string contextErrandsItemId { get; set; }
        public string contextErrandsItemRowsItemId { get; set; }
        public string contextErrandsItemRowsItemPriorityId { get; set; }
        public string contextFirstNodeClassGroupId { get; set; }
        public string contextLastNodeId { get; set; }
        public string contextStartNodeId { get; set; }
        public DateTime? contextStartDate { get; set; }

        /// <summary>
        /// Section flags start here. Each is bool?, so a flag that is left out stays null, which is
        /// different from an explicit false.
        /// </summary>
        public bool? status { get; set; }
        public bool? priority { get; set; }
        public bool? keys { get; set; }
        public bool? errandClass { get; set; }
        public bool? errandClassList { get; set; }
        public bool? errandClassListNewEntity { get; set; }
        public bool? descriptionTypes { get; set; }
        public bool? actionTypes { get; set; }
        public bool? consumptionTypes { get; set; }
        public bool? participants { get; set; }
        public bool? participantsOrder { get; set; }
        public bool? participantsMulti { get; set; }
        public bool? accounting { get; set; }
        public bool? priceModel { get; set; }
        /// <summary>
        /// A string selector placed among the flags, not a flag itself.
        /// </summary>
        public string errandClassReferenceName { get; set; }
        /// <summary>
        /// Non-nullable, so it binds false when omitted, unlike the bool? flags around it.
        /// </summary>
        public bool noModel { get; set; }
        public bool? reasons { get; set; }
        public bool? billingDates { get; set; }
        public bool? manufacturers { get; set; }
        public bool? warranty { get; set; }
        public bool? actor { get; set; }
        public bool? system { get; set; }

    }
}
