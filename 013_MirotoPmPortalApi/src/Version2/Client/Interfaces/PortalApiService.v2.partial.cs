/*
 * Defines the ServiceStack request and response types for the portal's version 2 market
 * application, consent, market object and contract endpoints. Classes with a Route attribute are
 * requests. For these, ServiceStack fills each {name} placeholder in the path from the property of
 * that name. For GET, the remaining properties go into the query string; for POST and PATCH, the
 * request is sent as the body. IReturn<T> or IReturnVoid tells a typed client what to read from
 * the reply. The other classes are nested payload shapes linked through their property types, such
 * as a market object holding pricing, location and size parts. With default serializer settings,
 * property names serve as the JSON keys as written, so their spelling is part of the wire format.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

// ReSharper disable once CheckNamespace
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    /// <summary>
    /// Both the market object and the application are named in the path. IReturnVoid makes the
    /// typed client read no response body, so the caller only sees success or a thrown error.
    /// </summary>
    [Route("/v2/market/{marketObjectId}/applications/{id}", "POST, OPTIONS")]
    public class MarketApplicationsItemPost : IReturnVoid
    {
        public string marketObjectId { get; set; }

        public string id { get; set; }

        /// <summary>
        /// This goes in the body, not the path. MarketApplicationsListItem and
        /// MarketObjectsItemStatusApplication each expose an etag for an application, which is the
        /// value a caller has at hand to send here.
        /// </summary>
        public string etag { get; set; }

        /// <summary>
        /// Null properties are left out of the JSON by default, so a null command means the body
        /// carries no command object at all.
        /// </summary>
        public MarketApplicationsItemPostCommand command { get; set; }
    }

    /// <summary>
    /// Here {id} is the market object. In MarketApplicationsItemPost, id is the application and the
    /// object is marketObjectId. The reply is read into MarketApplicationsItem.
    /// </summary>
    [Route("/v2/market/{id}/applications", "POST, OPTIONS")]
    public class MarketApplicationsPost : IReturn<MarketApplicationsItem>
    {
        public string id { get; set; }

        public MarketApplicationsPostCommand command { get; set; }

        public MarketApplicationsPostContact contact { get; set; }
    }

    /// <summary>
    /// The timestamp is spelled occured here but occurred in MarketApplicationListItemHistoryStep.
    /// Each property binds only a JSON key spelled the same way, so the two types cannot be swapped
    /// for one another.
    /// </summary>
    public class MarketApplicationListItemEvent
    {
        public string Id { get; set; }
        /// <summary>
        /// This is not nullable, so when the payload has no such key the property keeps
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime occured { get; set; }
        public string statusDisplayName { get; set; }
        public MarketApplicationsListItemPresentation presentation { get; set; }
    }

    /// <summary>
    /// The steps are wrapped in an object rather than exposed as a bare list. steps is null when
    /// the payload has no steps key, so check it before iterating.
    /// </summary>
    public class MarketApplicationListItemHistory
    {
        public List<MarketApplicationListItemHistoryStep> steps { get; set; }
    }

    public class MarketApplicationListItemHistoryStep
    {
        public string id { get; set; }

        public DateTime occurred { get; set; }

        public string statusDisplayName { get; set; }

        public MarketApplicationListItemHistoryStepPresentation presentation { get; set; }
    }

    public class MarketApplicationListItemHistoryStepPresentation
    {
        public string type { get; set; }
        /// <summary>
        /// data is an untyped bag keyed by name, and its contents vary with type. The runtime type
        /// of each value is whatever the serializer produced, so readers convert values instead of
        /// assuming a fixed type.
        /// </summary>
        public Dictionary<string, object> data { get; set; }
    }
    
    public class MarketApplications
    {
        /// <summary>
        /// This count is its own field and is not computed from items, so it is read as the server
        /// sends it and may differ from items.Count.
        /// </summary>
        public int itemsCount { get; set; }

        public MarketApplicationsBlockInfo block { get; set; }

        public List<MarketApplicationsListItem> items { get; set; }
    }

    public class MarketApplicationsItemPostCommand
    {
        public string type { get; set; }
    }

    /// <summary>
    /// This is one application as listed, with its market object, status, available commands and
    /// history nested inside it.
    /// </summary>
    public class MarketApplicationsListItem
    {
        public string id { get; set; }

        /// <summary>
        /// created is not nullable, so it reads DateTime.MinValue if missing. closed below is
        /// nullable and reads null when no closing time is sent.
        /// </summary>
        public DateTime created { get; set; }

        public bool removed { get; set; }

        public string etag { get; set; }

        public MarketApplicationsListItemMarketObject marketObject { get; set; }

        public string statusDisplayName { get; set; }

        public DateTime? closed { get; set; }

        public bool active { get; set; }

        public MarketApplicationsListItemPresentation presentation { get; set; }

        /// <summary>
        /// Each command carries its own checklist, and each check item pairs a passed flag with a
        /// message.
        /// </summary>
        public List<MarketApplicationsListItemCommand> commands { get; set; }

        public MarketApplicationListItemHistory history { get; set; }
    }

    /// <summary>
    /// The MarketApplicationsListItemMarketObject part types repeat the shape of the matching
    /// MarketObjectsItem parts but are separate classes, so converting between them means copying
    /// fields one by one. The publishing and thumbnail variants here carry fewer fields: no
    /// published flag and no version.
    /// </summary>
    public class MarketApplicationsListItemMarketObjectApplication
    {
        public DateTime? openFrom { get; set; }

        public DateTime? openTo { get; set; }
    }

    public class MarketApplicationsListItemMarketObjectArea
    {
        public string displayName { get; set; }
    }

    public class MarketApplicationsListItemMarketObjectAvailability
    {
        public DateTime? availableFrom { get; set; }
    }

    public class MarketApplicationsListItemMarketObjectLocation
    {
        /// <summary>
        /// Unlike its siblings, this location reuses the market object area classes. Its area
        /// carries no Obsolete mark, and the floor is a raw floor string rather than
        /// floorDisplayName.
        /// </summary>
        public MarketObjectsItemLocationArea area { get; set; }

        public List<MarketObjectsListItemAreaListItem> areaPath { get; set; }

        public string floor { get; set; }
    }

    public class MarketApplicationsListItemMarketObjectPricing
    {
        /// <summary>
        /// Nullable, so null means no price was sent, which a reader must keep apart from a price
        /// of 0.
        /// </summary>
        public decimal? price { get; set; }
    }

    public class MarketApplicationsListItemMarketObjectPublishing
    {
        public DateTime? publishedFrom { get; set; }

        public DateTime? publishedTo { get; set; }
    }

    public class MarketApplicationsListItemMarketObjectSize
    {
        public string roomsDisplayName { get; set; }
        
        public string shortRoomsDisplayName { get; set; }
        
        public decimal? area { get; set; }

        /// <summary>
        /// rooms is a decimal, so a non-whole count such as 2.5 is held exactly rather than
        /// rounded.
        /// </summary>
        public decimal? rooms { get; set; }
    }

    public class MarketApplicationsListItemMarketObjectThumbnail
    {
        public bool exists { get; set; }

        public string displayName { get; set; }
    }

    public class MarketApplicationsListItemCommand
    {
        public string command { get; set; }

        public string displayName { get; set; }

        public List<MarketApplicationsListItemCommandCheckItem> checklist { get; set; }
    }

    public class MarketApplicationsListItemCommandCheckItem
    {
        /// <summary>
        /// This flag is not nullable, so a missing key reads as false, the same as a failed check.
        /// MarketObjectsItemStatusCommandCheckItem uses bool? and can tell the two apart.
        /// </summary>
        public bool passed { get; set; }

        public string type { get; set; }

        public string message { get; set; }
    }

    public class MarketApplicationsListItemPresentation
    {
        public string type { get; set; }
        public Dictionary<string, object> data { get; set; }
        /// <summary>
        /// Of the presentation types here, only this one has an executing flag. It is nullable, so
        /// null means the server gave no value.
        /// </summary>
        public bool? executing { get; set; }
    }

    public class MarketApplicationsPostCommand
    {
        public string type { get; set; }
    }

    /// <summary>
    /// The path has no placeholders, so both filter lists travel in the query string. A list left
    /// null is not sent.
    /// </summary>
    [Route("/v2/market/consents", "GET, OPTIONS")]
    public class MarketConsentsGet : IReturn<MarketConsents>
    {
        public List<string> marketObjects { get; set; }
        public List<string> queues { get; set; }

    }

    public class MarketConsents
    {
        public List<MarketConsentsListItem> items { get; set; }
    }

    public class MarketConsentsListItem
    {
        public string id { get; set; }

        /// <summary>
        /// id and versionId are separate fields, so the same consent id can come back with a
        /// different versionId.
        /// </summary>
        public string versionId { get; set; }

        public string displayName { get; set; }

        public string shortText { get; set; }

        public string text { get; set; }
        
        /// <summary>
        /// All three flags are nullable, so each has three states: true, false, or not reported by
        /// the server.
        /// </summary>
        public bool? outdatedVersionAccepted { get; set; }

        public bool? accepted { get; set; }

        public bool? needAcceptance { get; set; }
    }

    public class MarketObjects
    {
        public int count { get; set; }

        public List<MarketObjectsListItem> items { get; set; }
    }

    /// <summary>
    /// This is the full view of one market object. MarketObjectsListItem holds a subset using the
    /// same part types, without withdrawal, included, info, files or queueTypeDisplayName.
    /// </summary>
    public class MarketObjectsItem
    {
        public string id { get; set; }

        public string localId { get; set; }

        public string number { get; set; }

        public string displayName { get; set; }

        public string description { get; set; }

        /// <summary>
        /// Catalog item::identifier
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// Marketing channel
        /// </summary>
        public string queueType { get; set; }

        /// <summary>
        /// Marketing channel display name
        /// </summary>
        public string queueTypeDisplayName { get; set; }

        public MarketObjectsItemPricing pricing { get; set; }

        public MarketObjectsItemLocation location { get; set; }

        public MarketObjectsItemAvailability availability { get; set; }

        public MarketObjectsItemPublishing publishing { get; set; }

        public MarketObjectsItemWithdrawal withdrawal { get; set; }

        public MarketObjectsItemApplication application { get; set; }

        public MarketObjectsItemSize size { get; set; }
        
        public List<MarketObjectsItemIncluded> included { get; set; }
        /// <summary>
        /// Each key maps to a list, so one key groups several entries. A missing key and an empty
        /// list are different cases for a reader.
        /// </summary>
        public Dictionary<string, List<MarketObjectsItemInfo>> info { get; set; }
        /// <summary>
        /// Same keyed-list layout as info, here grouping file entries, each with its own address
        /// and mimeType.
        /// </summary>
        public Dictionary<string, List<MarketObjectsItemFile>> files { get; set; }

        public MarketObjectsItemThumbnail thumbnail { get; set; }
    }

    public class MarketObjectsItemApplication
    {
        public DateTime? openFrom { get; set; }

        public DateTime? openTo { get; set; }
    }

    public class MarketObjectsItemAvailability
    {
        public DateTime? availableFrom { get; set; }
    }
    public class MarketObjectsItemFile
    {
        public string displayName { get; set; }
        public string description { get; set; }
        
        public string mimeType { get; set; }
        public string address { get; set; }
        
        /// <summary>
        /// if value is "objectType" then the file will be shown on object types page
        /// </summary>
        public string linkedToType { get; set; }
    }

    public class MarketObjectsItemIncluded
    {
        public string displayName { get; set; }
    }

    public class MarketObjectsItemInfo
    {
        public string displayName { get; set; }

        public string value { get; set; }

        public string link { get; set; }

        /// <summary>
        /// if value is "objectType" then the info will be shown on object types page
        /// </summary>
        public string linkedToType { get; set; }

        /// <summary>
        /// Each info entry may carry a link, a file, both or neither, since all are plain nullable
        /// references.
        /// </summary>
        public MarketObjectsItemInfoFile file { get; set; }
    }

    public class MarketObjectsItemInfoFile
    {
        public string mimeType { get; set; }

        public string address { get; set; }
    }

    public class MarketObjectsItemLocation
    {
        /// <summary>
        /// Obsolete makes the compiler warn at every use. areaPath is a list, so it can hold
        /// several areas in order where area holds only one.
        /// </summary>
        [Obsolete("Use areaPath")] public MarketObjectsItemLocationArea area { get; set; }

        public List<MarketObjectsListItemAreaListItem> areaPath { get; set; }

        public MarketObjectsItemLocationAddress address { get; set; }

        public string floorDisplayName { get; set; }
        
        public string officialApartmentNumber { get; set; }

        public string signNumber { get; set; }
    }

    public class MarketObjectsItemLocationArea
    {
        public string displayName { get; set; }
    }

    public class MarketObjectsItemPricing
    {
        /// <summary>
        /// Rent sum
        /// </summary>
        public decimal? price { get; set; }
    }

    public class MarketObjectsItemPublishing
    {
        /// <summary>
        /// The published flag is a field of its own beside the date window, so it is read as sent
        /// and not derived from publishedFrom and publishedTo.
        /// </summary>
        public bool? published { get; set; }
        public DateTime? publishedFrom { get; set; }

        public DateTime? publishedTo { get; set; }
    }

    public class MarketObjectsItemSize
    {
        public string roomsDisplayName { get; set; }
        
        public string shortRoomsDisplayName { get; set; }
        
        public decimal? area { get; set; }

        public decimal? rooms { get; set; }
    }

    /// <summary>
    /// applied and allowContact are plain bools, so a payload missing either key reads as false.
    /// </summary>
    public class MarketObjectsItemStatus
    {
        /// <summary>
        /// Applied by current actor
        /// </summary>
        public bool applied { get; set; }

        /// <summary>
        /// Create new application (allowed)
        /// </summary>
        public bool allowContact { get; set; }

        public List<MarketObjectsItemStatusCommand> commands { get; set; }

        /// <summary>
        /// Each entry carries the id, etag and commands that an application needs when a caller
        /// acts on it.
        /// </summary>
        public List<MarketObjectsItemStatusApplication> applications { get; set; }
    }

    public class MarketObjectsItemStatusApplication
    {
        public string id { get; set; }

        public string etag { get; set; }

        public string statusDisplayName { get; set; }

        public bool removed { get; set; }

        public DateTime? closed { get; set; }

        public bool active { get; set; }

        public MarketObjectsItemStatusApplicationPresentation presentation { get; set; }

        public List<MarketObjectsItemStatusApplicationCommand> commands { get; set; }
    }

    public class MarketObjectsItemStatusApplicationCommand
    {
        public string command { get; set; }

        public string displayName { get; set; }

        public List<MarketObjectsItemStatusApplicationCommandCheckItem> checklist { get; set; }
    }

    public class MarketObjectsItemStatusApplicationCommandCheckItem
    {
        public bool passed { get; set; }

        public string type { get; set; }

        public string message { get; set; }
    }

    public class MarketObjectsItemStatusApplicationPresentation
    {
        public string type { get; set; }
        public Dictionary<string, object> data { get; set; }
    }

    public class MarketObjectsItemStatusCommand
    {
        public string command { get; set; }

        public string displayName { get; set; }

        public List<MarketObjectsItemStatusCommandCheckItem> checklist { get; set; }
    }

    public class MarketObjectsItemStatusCommandCheckItem
    {
        public string type { get; set; }

        /// <summary>
        /// This passed flag is nullable, unlike the other two checklist types in this file. Null is
        /// neither passed nor failed, so code that needs a bool must choose a default.
        /// </summary>
        public bool? passed { get; set; }

        public string message { get; set; }
    }

    public class MarketObjectsItemThumbnail
    {
        /// <summary>
        /// A plain bool, so a missing key reads as no thumbnail existing.
        /// </summary>
        public bool exists { get; set; }

        public string displayName { get; set; }

        public string version { get; set; }
    }

    public class MarketObjectsItemWithdrawal
    {
        /// <summary>
        /// withdrawn defaults to false when absent. The description is kept apart from the flag and
        /// can be null even when withdrawn is true.
        /// </summary>
        public bool withdrawn { get; set; }

        public string description { get; set; }
    }

    public class MarketObjectsListItem
    {
        public string id { get; set; }

        public string localId { get; set; }

        /// <summary>
        /// local randomized id
        /// </summary>
        public string number { get; set; }

        public string displayName { get; set; }

        public string description { get; set; }

        /// <summary>
        /// Catalog item::identifier
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// Marketing channel
        /// </summary>
        public string queueType { get; set; }

        public MarketObjectsItemPricing pricing { get; set; }

        public MarketObjectsItemLocation location { get; set; }

        public MarketObjectsItemAvailability availability { get; set; }

        public MarketObjectsItemPublishing publishing { get; set; }

        public MarketObjectsItemApplication application { get; set; }

        public MarketObjectsItemSize size { get; set; }

        public MarketObjectsItemThumbnail thumbnail { get; set; }
    }

    public class MarketObjectsListItemLocation
    {
        public MarketObjectsListItemLocationArea area { get; set; }
    }

    public class MarketObjectsListItemLocationArea
    {
        public string displayName { get; set; }
    }

    public class MarketObjectsListItemSize
    {
        public decimal? area { get; set; }

        public decimal? rooms { get; set; }
        
        public string roomsDisplayName { get; set; }
    }

    /// <summary>
    /// The max fields are strings, not numbers, so they are shown or parsed as sent.
    /// numberOfMarketObjects is a nullable int, so null is kept apart from zero.
    /// </summary>
    public class MarketObjectsTypesItem
    {
        public string displayName { get; set; }

        public string description { get; set; }

        public string maxNumberOfApplications { get; set; }

        public string maxNumberOfRooms { get; set; }

        public string maxSize { get; set; }

        public string maxPrice { get; set; }

        public int? numberOfMarketObjects { get; set; }
        
        public List<string> areas { get; set; }
        
        public List<string> includes { get; set; }
        
        public List<string> sizeRoomsDisplayName { get; set; }
    }

    /// <summary>
    /// This route lists PATCH only, with no OPTIONS, unlike the other routes here. id fills the
    /// path and the rest forms the body. Null properties are left out by default, so only the parts
    /// a caller sets reach the server.
    /// </summary>
    [Route("/v2/contracts/{id}", "PATCH")]
    public class ContractsItemPatch : IReturn<ContractsItemPatchResult>
    {
        public string id { get; set; }

        public Patch<string> type { get; set; }
        
        public List<ContractsItemPostParticipantItem> participants { get; set; }

        public ContractsItemPostStatus status { get; set; }

        public ContractsItemPostPrimaryObject primaryObject { get; set; }

        public List<ContractsItemPostActorsItem> customers { get; set; }

        public List<ContractsItemPostNotesItem> notes { get; set; }
        
    }

    public class ContractsItemPostResult
    {
        public string id { get; set; }
        public string number { get; set; }
        /// <summary>
        /// startDate is not nullable, so a reply without it yields DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime startDate { get; set; }
    }

    public class ContractsItemPostCommand
    {
        public string type { get; set; }
    }

    public class ContractsItemPostNotesItem
    {
        public string text { get; set; }

        public DateTime? endDate { get; set; }
    }

    public class ContractsItemPostActorsItem
    {
        /// <summary>
        /// ...or id
        /// </summary>
        public string id { get; set; }
    }

    public class ContractsItem
    {
        public string id { get; set; }
        /// <summary>
        /// global identifier for easy cross-reference
        /// </summary>
        public string guid { get; set; }
        /// <summary>
        /// local unique identifier
        /// </summary>
        public string number { get; set; }
        public bool report { get; set; }

        public ContractsItemType type { get; set; }

        public ContractsItemStatus status { get; set; }


        /// <summary>
        /// obsolete sunset 2024-01-31
        /// </summary>
        [Obsolete("invoicenNotificationMethod is deprecated, please use ledgerNoteDeliveryMethod instead. Sunset is 2024-01-31")]
        public ContractLedgerNoteDeliveryMethod invoicenNotificationMethod { get; set; }
        /// <summary>
        /// Both properties share the ContractLedgerNoteDeliveryMethod type. Only the other one is
        /// marked Obsolete and raises a compiler warning, so new code reads this one.
        /// </summary>
        public ContractLedgerNoteDeliveryMethod ledgerNoteDeliveryMethod { get; set; }

        public ContractsItemPricing pricing { get; set; }

        public ContractsItemObject primaryObject { get; set; }

        public ContractsItemNotice notice { get; set; }

        public ContractsItemKeySerieItem key { get; set; }
    }

    public class ContractsItemLocationArea
    {
        public string displayName { get; set; }
    }

    /// <summary>
    /// Each party's notice period arrives as a value string plus a separate valueType string, with
    /// a description string beside them. All are text and none is parsed here.
    /// </summary>
    public class ContractsItemNotice
    {
        public string id { get; set; }

        /// <summary>
        /// Nullable, so null stands for no notice date rather than a default date.
        /// </summary>
        public DateTime? dateOfNotice { get; set; }

        public string tenantPeriodDescription { get; set; }
        public string landlordPeriodDescription { get; set; }
        
        public string tenantPeriodValue { get; set; }
        public string tenantPeriodValueType { get; set; }
        public string landlordPeriodValue { get; set; }
        public string landlordPeriodValueType { get; set; }

    }

    public class ContractsItemObject
    {
        public string id { get; set; }

        public string localId { get; set; }

        /// <summary>
        /// local randomized id
        /// </summary>
        public string number { get; set; }

        public ContractsItemObjectIdentity identity { get; set; }

        public ContractsItemObjectType type { get; set; }

        public ContractsItemLocation location { get; set; }

        public ContractsItemSize size { get; set; }
    }

    public class ContractsItemPostActorsItemActor
    {
        public string type { get; set; }

        public ContractsItemPostActorsItemActorIdentity identity { get; set; }

        public ContractsItemPostActorsItemActorAuth auth { get; set; }

        public ContractsItemPostActorsItemActorCommunication communication { get; set; }

        public ContractsItemPostActorsItemActorLocalization localization { get; set; }

        public ContractsItemPostActorsItemActorSigning signing { get; set; }
    }

    public class ContractsItemPostActorsItemActorAuth
    {
        public string usernameSuggestion { get; set; }
    }

    public class ContractsItemPostActorsItemActorCommunication
    {
        public List<ContractsItemPostActorsItemActorCommunicationMethod> methods { get; set; }
        public List<ContractsItemPostActorsItemActorCommunicationAddress> addresses { get; set; }

    }

    public class ContractsItemPostActorsItemActorCommunicationMethod
    {/// <summary>
        /// optional; leave empty to auto-generate
        /// </summary>

        public string id { get; set; }

        /// <summary>
        /// phonenumber|email
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// value is free text whose expected format depends on type. Nothing in this class checks
        /// that the two agree.
        /// </summary>
        public string value { get; set; }
    }

    public class ContractsItemPostActorsItemActorIdentity
    {
        public string name { get; set; }
        public string lastName { get; set; }

        public string officialNumberIssuer { get; set; }
        public string officialNumber { get; set; }
        /// <summary>
        /// Nullable, so an identity can be sent without a birth date.
        /// </summary>
        public DateTime? dateOfBirth { get; set; }
    }

    public class ContractsItemPostActorsItemActorLocalization
    {
        public string language { get; set; }
    }

    public class ContractsItemPostActorsItemActorSigning
    {
        /// <summary>
        /// A plain bool, so false is what goes out when the caller sets nothing.
        /// </summary>
        public bool doNotUseDigitalSignature { get; set; }
    }

    public class ContractsItemPostPrimaryObject
    {
        public string id { get; set; }
    }

    public class ContractsItemPricing
    {
        public decimal? price { get; set; }
    }

    public class ContractsItemPricingComponentsItemPrice
    {
        /// <summary>
        /// amount is not nullable and reads 0 when missing, while startDate stays null.
        /// </summary>
        public decimal amount { get; set; }

        public DateTime? startDate { get; set; }
    }

    public class ContractsItemSize
    {
        public decimal? area { get; set; }

        public decimal? rooms { get; set; }
        
        public string roomsDisplayName { get; set; }
    }

    public class ContractsItemType
    {
        public string id { get; set; }

        public string displayName { get; set; }
    }

    public class ContractsListItemLocationAddress
    {
        public string address { get; set; }

        public string postcode { get; set; }

        public string city { get; set; }
    }
    public class ContractsItemPostStatus
    {
        /// <summary>
        /// suggested date to start contract in iso8601 format
        /// </summary>
        public DateTime? startDateSuggestion { get; set; }

        /// <summary>
        /// suggested restraint/end date of contract, iso8601
        /// </summary>
        public DateTime? endDate { get; set; }
    }

    public class ContractsListItemType
    {
        public string id { get; set; }

        public string displayName { get; set; }
    }

    public class ContractsItemLocation
    {
        public ContractsItemLocationAddress address { get; set; }

        public ContractsItemLocationArea area { get; set; }

        public string floorDisplayName { get; set; }
    }

    /// <summary>
    /// The request has no properties; the route alone identifies it, and ContractsTypes is the
    /// reply type.
    /// </summary>
    [Route("/v2/contracts/types", "GET, OPTIONS")]
    public class ContractsTypesGet : IReturn<ContractsTypes>
    {
    }
    
    /// <summary>
    /// The path has no placeholders, so every property travels in the query string. offset and
    /// limit are nullable, so leaving them unset sends no paging value, while each bool flag is
    /// false unless set.
    /// </summary>
    [Route("/v2/contracts", "GET, OPTIONS")]
    public class ContractsGet : IReturn<Contracts>
    {
        public ContractsGetOrder order { get; set; }

        public bool orderReverse { get; set; }

        public int? offset { get; set; }

        public int? limit { get; set; }

        public string type { get; set; }

        public bool excludeStatusFuture { get; set; }

        public bool excludeStatusActive { get; set; }

        public bool includeStatusSigning { get; set; }

        public bool includeStatusExpired { get; set; }

        public DateTime? statusEndDateMin { get; set; }

        public string query { get; set; }
    }

    /// <summary>
    /// Uses the same path as ContractsItemPatch; the HTTP method alone decides which request type
    /// applies.
    /// </summary>
    [Route("/v2/contracts/{id}", "GET, OPTIONS")]
    public class ContractsItemGet : IReturn<ContractsItem>
    {
        public string id { get; set; }
    }
    
    public class ContractsListItemLocation
    {
        public ContractsListItemLocationAddress address { get; set; }

        public ContractsListItemLocationArea area { get; set; }

        public string floorDisplayName { get; set; }
    }

    public class ContractsListItemLocationArea
    {
        public string displayName { get; set; }
    }

    /// <summary>
    /// Same shape as ContractsItemObject but built from the List-prefixed part types, plus a notice
    /// that reuses ContractsItemNotice.
    /// </summary>
    public class ContractsListItemObject
    {
        public string id { get; set; }

        public string localId { get; set; }

        /// <summary>
        /// local randomized id
        /// </summary>
        public string number { get; set; }

        public ContractsListItemObjectIdentity identity { get; set; }

        public ContractsListItemObjectType type { get; set; }

        public ContractsListItemLocation location { get; set; }

        public ContractsListItemSize size { get; set; }

        public ContractsItemNotice notice { get; set; }
    }

    public class ContractsListItemPricing
    {
        public decimal? price { get; set; }
    }

    public class ContractsListItemSize
    {
        /// <summary>
        /// Both numbers are nullable decimals, so a missing area or room count reads null rather
        /// than 0, and roomsDisplayName is a separate string not derived from rooms.
        /// </summary>
        public decimal? area { get; set; }

        public decimal? rooms { get; set; }
        public string roomsDisplayName { get; set; }
    }
}
