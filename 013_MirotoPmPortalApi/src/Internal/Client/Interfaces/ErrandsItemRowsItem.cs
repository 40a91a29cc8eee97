/*
 * Describes one row of an errand and is the widest shape in this set. It has id, number,
 * specification and flags at the top, then nested objects for priority, relation, status, process,
 * keys, description, action, invoicing, price model, billing, controlpoint, warranty, source,
 * group and installation. It also holds lists of participants, notes, consumptions, media, history
 * and accounting. ErrandsMedia points back to a row through errandsItemRowsItemId.
 */
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItem
    {
        public string id { get; set; }
        public string number { get; set; }
        public string specification { get; set; }
        public bool isActive { get; set; }
        public bool canChange { get; set; }
        /// <summary>
        /// Unlike isActive and canChange, this is a bool?, so it can stay null, which is distinct
        /// from false.
        /// </summary>
        public bool? doAction { get; set; }
        public ErrandsActorConnection actorConnection { get; set; }
        public ErrandsItemRowsItemPriority priority { get; set; }
        public ErrandsItemRowsItemRelation relation { get; set; }
        public ErrandsItemRowsItemStatus status { get; set; }
        public ErrandsItemRowsItemProcess process { get; set; }
        /// <summary>
        /// Uses the same ErrandsParticipant type as temporaryParticipants further down, and that
        /// type also carries its own temporary flag.
        /// </summary>
        public List<ErrandsParticipant> participants { get; set; }
        public ErrandsKeys keys { get; set; }
        public List<ErrandsNote> notes { get; set; }
        public ErrandsItemRowsItemDescription description { get; set; }
        public ErrandsItemRowsItemAction action { get; set; }
        public List<ErrandsConsumptionItem> consumptions { get; set; }
        public List<ErrandsMedia> media { get; set; }
        public List<ErrandsHistory> history { get; set; }
        public ErrandsInvoiceInformation invoiceInformation { get; set; }
        public List<ErrandsItemRowsItemAccounting> accounting { get; set; }
        public ErrandsItemRowsItemPriceModel priceModel { get; set; }
        public ErrandsItemRowsItemBilling billing { get; set; }
        public ErrandsControlpointItem controlpoint { get; set; }
        public ErrandsWarranty warranty { get; set; }
        public List<ErrandsParticipant> temporaryParticipants { get; set; }
        /// <summary>
        /// sourceFrom and sourceTo share the ErrandsItemRowsItemSource type.
        /// </summary>
        public ErrandsItemRowsItemSource sourceFrom { get; set; }
        public ErrandsItemRowsItemSource sourceTo { get; set; }
        public ErrandsItemRowsItemGroup group { get; set; }
        public EstateStructureInstallation installation { get; set; }
    }
}
