/*
 * Shared data shapes for errand, booking-object and client-configuration payloads, with no logic
 * of their own. Errands nest list items under ErrandsGeneral and full items under
 * ErrandsGeneralItem; each item pairs a type, a presentation and a status with string-keyed field
 * dictionaries and lists of rows or messages. Booking objects are grouped under object types that
 * each have a button. ClientConfiguration gathers brand, app, security, globalization, analytics,
 * feature flags, options and market settings. Property names such as attachements and
 * update_via_cache serialize as written, so renaming one changes the field that clients see.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types
{

    /// <summary>
    /// Identifies a security provider type by id alone.
    /// </summary>
    public class ClientConfigurationSecurityProviderType
    {
        public string id { get; set; }
    }

    /// <summary>
    /// Basic field entry: a type, a string value and an open string-to-object data bag.
    /// </summary>
    public class ErrrandsListItemBasicFieldsItem
    {
        public string type { get; set; }
        public string value { get; set; }
        public Dictionary<string, object> data { get; set; }
    }

    /// <summary>
    /// Attachment list with a non-nullable count, so a missing count reads as 0.
    /// </summary>
    public class ErrandsGeneralItemMessagesItemAttachements
    {
        public int count { get; set; }
        public List<ErrandsGeneralItemMessagesItemAttachementsItem> items { get; set; }
    }

    /// <summary>
    /// One attachment: an id, a display name, a content type and an address.
    /// </summary>
    public class ErrandsGeneralItemMessagesItemAttachementsItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string contentType { get; set; }
        public string address { get; set; }
    }

    public class ErrandsGeneralItemMessages
    {
        public int count { get; set; }
        public List<ErrandsGeneralItemMessagesItem> items { get; set; }
    }

    /// <summary>
    /// Message inside a list item. Its list is spelled attachments, unlike attachements on
    /// ErrandsGeneralItemMessagesItem, so the two serialize under different names.
    /// </summary>
    public class ErrandsGeneralListItemMessagesItem
    {
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        public System.DateTime created { get; set; }
        public bool self { get; set; }
        public string body { get; set; }
        public List<ErrandsGeneralItemMessagesItemAttachementsItem> attachments { get; set; }
    }

    /// <summary>
    /// Action display name and icon string of a list item.
    /// </summary>
    public class ErrandsGeneralListItemPresentation
    {
        public string actionDisplayName { get; set; }
        public string icon { get; set; }
    }

    /// <summary>
    /// Declares no members, so each row serializes as an empty object.
    /// </summary>
    public class ErrandsGeneralListItemRowItem
    {
    }

    /// <summary>
    /// List-item status: nullable created and closed times, a display name and a canCreateMessages
    /// flag.
    /// </summary>
    public class ErrandsGeneralListItemStatus
    {
        public System.DateTime? created { get; set; }
        public System.DateTime? closed { get; set; }
        public string displayName { get; set; }
        public bool canCreateMessages { get; set; }
    }

    /// <summary>
    /// Id and display name of a list item's type.
    /// </summary>
    public class ErrandsGeneralListItemType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }

    /// <summary>
    /// Same shape as ErrrandsListItemBasicFieldsItem and ErrrandsGeneralItemFieldItem: a type, a
    /// value and a data bag.
    /// </summary>
    public class ErrrandsGeneralListItemBasicFieldItem
    {
        public string type { get; set; }
        public string value { get; set; }
        public Dictionary<string, object> data { get; set; }
    }

    /// <summary>
    /// Row of a full errand: an id, a path of named steps, a fault type, a description and a data
    /// bag.
    /// </summary>
    public class ErrandsGeneralItemRowItem
    {
        public string id { get; set; }
        public List<ErrandsGeneralItemRowItemPathItem> path { get; set; }
        public ErrandsGeneralItemRowItemFaultType faultType { get; set; }
        public string description { get; set; }
        public Dictionary<string, object> data { get; set; }
    }

    /// <summary>
    /// Declares no members.
    /// </summary>
    public class ErrandsGeneralItemMediaItem
    {
    }

    /// <summary>
    /// Full message: an id, a non-nullable created time, a nullable read time, a self flag, a body
    /// and attachements.
    /// </summary>
    public class ErrandsGeneralItemMessagesItem
    {
        public string id { get; set; }
        public System.DateTime created { get; set; }
        public DateTime? read { get; set; }
        public bool self { get; set; }
        public string body { get; set; }
        public List<ErrandsGeneralItemMessagesItemAttachementsItem> attachements { get; set; }
    }

    /// <summary>
    /// Action display name and icon of a full errand, the same shape as the list presentation.
    /// </summary>
    public class ErrandsGeneralItemPresentation
    {
        public string actionDisplayName { get; set; }
        public string icon { get; set; }
    }

    /// <summary>
    /// Id and display name of a full errand's type.
    /// </summary>
    public class ErrandsGeneralItemType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }

    /// <summary>
    /// Errand as it appears in a list. Here fields maps keys to ErrandGenericValue, while
    /// basicFields maps keys to plain strings.
    /// </summary>
    public class ErrandsGeneralListItem
    {
        public string id { get; set; }
        public string number { get; set; }
        public string displayName { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when not supplied.
        /// </summary>
        public int countUnreadMessages { get; set; }
        public ErrandsGeneralListItemType type { get; set; }
        public ErrandsGeneralListItemPresentation presentation { get; set; }
        public ErrandsGeneralListItemStatus status { get; set; }
        public Dictionary<string, ErrandGenericValue> fields { get; set; }
        public Dictionary<string, string> basicFields { get; set; }
        public List<ErrandsGeneralListItemRowItem> rows { get; set; }
    }

    /// <summary>
    /// Field entry with a type, a string value and a data bag.
    /// </summary>
    public class ErrrandsGeneralItemFieldItem
    {
        public string type { get; set; }
        public string value { get; set; }
        public Dictionary<string, object> data { get; set; }
    }

    /// <summary>
    /// Icon given as an svg string.
    /// </summary>
    public class ClientConfigurationMarketObjectTypeIcon
    {
        public string svg { get; set; }
    }

    /// <summary>
    /// Two read flags for a full errand, one for messages and one for status.
    /// </summary>
    public class ErrandsGeneralItemRead
    {
        public bool messages { get; set; }
        public bool status { get; set; }
    }

    /// <summary>
    /// One step in a row path: an id plus display, type and class names.
    /// </summary>
    public class ErrandsGeneralItemRowItemPathItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string typeDisplayName { get; set; }
        public string classDisplayName { get; set; }
    }

    /// <summary>
    /// Id and display name of a row's fault type.
    /// </summary>
    public class ErrandsGeneralItemRowItemFaultType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }

    /// <summary>
    /// Full-errand status: the list-status fields plus read flags and a messages list.
    /// </summary>
    public class ErrandsGeneralItemStatus
    {
        public System.DateTime? created { get; set; }
        public System.DateTime? closed { get; set; }
        public string displayName { get; set; }
        public bool canCreateMessages { get; set; }
        public ErrandsGeneralItemRead read { get; set; }
        /// <summary>
        /// Typed as ErrandsItemMessagesItem, not the ErrandsGeneralItemMessagesItem that
        /// ErrandsGeneralItem.messages uses.
        /// </summary>
        public List<ErrandsItemMessagesItem> messages { get; set; }
    }

    public class ErrandsGeneral
    {
        public int count { get; set; }
        public List<ErrandsGeneralListItem> items { get; set; }
    }

    /// <summary>
    /// Full errand: the list-item shape without the unread counter, plus an icon and a message
    /// list; its rows use ErrandsGeneralItemRowItem.
    /// </summary>
    public class ErrandsGeneralItem
    {
        public string id { get; set; }
        public string number { get; set; }
        public ErrandsGeneralItemType type { get; set; }
        public string displayName { get; set; }
        public ErrandsGeneralItemPresentation presentation { get; set; }
        public ErrandsGeneralItemStatus status { get; set; }
        public string icon { get; set; }
        public Dictionary<string, ErrandGenericValue> fields { get; set; }
        public Dictionary<string, string> basicFields { get; set; }
        public List<ErrandsGeneralItemMessagesItem> messages { get; set; }
        public List<ErrandsGeneralItemRowItem> rows { get; set; }
    }

    public class ErrandsItemAttachementTypes
    {
        public List<ErrandsItemAttachementTypesItem> types { get; set; }
    }

    /// <summary>
    /// Attachment type given by a file extension and a display name.
    /// </summary>
    public class ErrandsItemAttachementTypesItem
    {
        public string extension { get; set; }
        public string displayName { get; set; }
    }

    public class ClientConfigurationMarket
    {
        public List<ClientConfigurationMarketObjectType> types { get; set; }
    }

    /// <summary>
    /// Market object type: an id, a display name, a description, nullable max values and an icon.
    /// </summary>
    public class ClientConfigurationMarketObjectType
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string description { get; set; }
        public Nullable<int> maxNumberOfApplications { get; set; }
        /// <summary>
        /// Int16 rather than int, so values above 32767 do not fit.
        /// </summary>
        public Nullable<Int16> maxNumberOfRooms { get; set; }
        public Nullable<int> maxSize { get; set; }
        public Nullable<int> maxPrice { get; set; }
        public ClientConfigurationMarketObjectTypeIcon icon { get; set; }
    }

    public class BookingObjects
    {
        public List<BookingObjectsObjectType> types { get; set; }
    }

    /// <summary>
    /// One booking object: a string id, a numeric local id, a list of contract version ids, a
    /// display name and an address.
    /// </summary>
    public class BookingObjectsObject
    {
        public string bookingObjectId { get; set; }
        /// <summary>
        /// Non-nullable long, so it reads 0 when not supplied.
        /// </summary>
        public long bookingObjectLocalId { get; set; }
        public List<string> contractVersionId { get; set; }
        public string displayName { get; set; }
        public BookingObjectsObjectAddress address { get; set; }
    }

    public class BookingObjectsObjectAddress
    {
        public string street { get; set; }
        public string city { get; set; }
    }

    public class BookingObjectsLink
    {
        public string webAddress { get; set; }
    }

    /// <summary>
    /// An object type: its button and the objects listed under it.
    /// </summary>
    public class BookingObjectsObjectType
    {
        public BookingObjectsObjectTypeButton button { get; set; }
        public List<BookingObjectsObject> objects { get; set; }
    }

    public class BookingObjectsObjectTypeButton
    {
        public string text { get; set; }
    }

    /// <summary>
    /// Root client configuration. Here features maps keys to enabled flags, and options maps keys
    /// to plain strings.
    /// </summary>
    public class ClientConfiguration
    {
        public ClientConfigurationBrand brand { get; set; }
        public ClientConfigurationApp app { get; set; }
        public ClientConfigurationSecurity security { get; set; }
        public ClientConfigurationGlobalization globalization { get; set; }
        public ClientConfigurationAnalytics analytics { get; set; }
        public Dictionary<string, ClientConfigurationFeature> features { get; set; }
        public Dictionary<string, string> options { get; set; }
        public ClientConfigurationMarket market { get; set; }
    }

    public class ClientConfigurationAnalyticsService
    {
        public string name { get; set; }
        public string code { get; set; }
    }

    public class ClientConfigurationApp
    {
        public string name { get; set; }
    }

    public class ClientConfigurationColour
    {
        public string displayName { get; set; }
        public string colourCode { get; set; }
    }

    /// <summary>
    /// A single enabled flag, which is false unless set.
    /// </summary>
    public class ClientConfigurationFeature
    {
        public bool enabled { get; set; }
    }

    public class ClientConfigurationFile
    {
        public string displayName { get; set; }
        public string address { get; set; }
    }

    /// <summary>
    /// Analytics settings: a standard flag plus a list of named services.
    /// </summary>
    public class ClientConfigurationAnalytics
    {
        public bool standard { get; set; }
        public List<ClientConfigurationAnalyticsService> services { get; set; }
    }

    /// <summary>
    /// Shortcut entry with the same four members as ClientConfigurationManifestServiceWorker.
    /// </summary>
    public class ClientConfigurationManifestShortcuts
    {
        public string src { get; set; }
        public string scope { get; set; }
        public string type { get; set; }
        /// <summary>
        /// The name contains an underscore, so the serialized field keeps that form.
        /// </summary>
        public string update_via_cache { get; set; }
    }

    public class ClientConfigurationManifestServiceWorker
    {
        public string src { get; set; }
        public string scope { get; set; }
        public string type { get; set; }
        public string update_via_cache { get; set; }
    }

    /// <summary>
    /// Screenshot entry: src, sizes and type strings.
    /// </summary>
    public class ClientConfigurationManifestScreenshots
    {
        public string src { get; set; }
        public string sizes { get; set; }
        public string type { get; set; }
    }
}
