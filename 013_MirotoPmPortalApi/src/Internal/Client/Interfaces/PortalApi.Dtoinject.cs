/*
 * Declares ServiceStack request and response classes for internal actor and customer endpoints.
 * Each class with a Route attribute binds a path and a verb list, and IReturn<T> names its
 * response type, so a typed ServiceStack client takes both from the request object. The classes
 * without a Route are what those requests return or nest, and every route also lists OPTIONS.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    using ServiceStack;
    using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
    
    [Route("/internal/actor/", "GET, OPTIONS")]
    public class ActorGet : IReturn<Actor>
    {
    }
    
    /// <summary>
    /// Uses the same path as ActorSettingPost with a different verb. It addresses an existing
    /// setting by id and wraps each value in Patch&lt;&gt;, while POST sends plain values keyed by
    /// typeReferanceName.
    /// </summary>
    [Route("/internal/actor/setting", "PATCH, OPTIONS")]
    public class ActorSettingPatch : IReturn<ActorSettingsItem>
    {
        
        public string id { get; set; }

        public Patch<JsonString> text { get; set; }

        public Patch<System.Nullable<decimal>> number { get; set; }

        public Patch<System.Nullable<bool>> boolean { get; set; }

        public Patch<string> Note { get; set; }
    }
    
    [Route("/internal/actor/setting", "POST, OPTIONS")]
    public class ActorSettingPost : IReturn<ActorSettingsItem>
    {
        
        public string typeReferanceName { get; set; }

        /// <summary>
        /// Sent as JsonString, but ActorSettingsItem returns text as a plain string.
        /// </summary>
        public JsonString text { get; set; }

        public System.Nullable<decimal> number { get; set; }

        public System.Nullable<bool> boolean { get; set; }

        /// <summary>
        /// The request sends Note while ActorSettingsItem returns note, so a case-sensitive
        /// serializer treats them as different names.
        /// </summary>
        public string Note { get; set; }
    }
    
    [Route("/internal/actor/settings", "GET, OPTIONS")]
    public class ActorSettingsGet : IReturn<ActorSettings>
    {
    }
    
    [Route("/internal/actor/calendar", "GET, OPTIONS")]
    public class ActorCalendarGet : IReturn<ActorCalendar>
    {
        
        public string actorId { get; set; }
        
        /// <summary>
        /// fromDate and toDate are non-nullable DateTime, so a request that omits either one
        /// carries DateTime.MinValue instead of null.
        /// </summary>
        public System.DateTime fromDate { get; set; }
        
        public System.DateTime toDate { get; set; }
    }
    
    public class ActorCalendar
    {

        public System.Collections.Generic.List<ActorCalendarItem> items { get; set; }
    }
    
    public class ActorCalendarItem
    {
        
        public string id { get; set; }
        
        public System.DateTime fromDate { get; set; }
        
        public System.DateTime toDate { get; set; }
        
        public System.Nullable<bool> isAllDay { get; set; }
        
        public string subject { get; set; }
        
        public string location { get; set; }
        
        public string category { get; set; }
        
        public string categoryColor { get; set; }
        
        public string error { get; set; }
    }
    
    public class Actor
    {
        
        public string id { get; set; }
        
        public string localId { get; set; }
        
        public bool isExternal { get; set; }
        
        public ActorRights rights { get; set; }
    }
    
    public class ActorRights
    {
        
        public bool errandHandle { get; set; }
        
        public bool errandAdmin { get; set; }
        
        public bool showSurvey { get; set; }
        
        public bool surveyHandle { get; set; }
        
        public bool surveyAdmin { get; set; }
    }
    
    public class ActorSettings
    {
        
        public System.Collections.Generic.List<ActorSettingsItem> items { get; set; }
    }
    
    public class ActorSettingsItem
    {
        
        public string id { get; set; }
        
        public string text { get; set; }
        
        public System.Nullable<decimal> number { get; set; }
        
        public System.Nullable<bool> boolean { get; set; }
        
        public string note { get; set; }
        
        public string referenceName { get; set; }
    }
    
    public class FileType
    {

        public string id { get; set; }

        public string displayName { get; set; }

        public string extension { get; set; }
        
        public string mimeType { get; set; }
        
        public bool preview { get; set; }
    }

    public class Unit
    {
        
        public string id { get; set; }
        
        public string displayName { get; set; }
        
        public string referenceName { get; set; }
        
        public string label { get; set; }
    }
    
    /// <summary>
    /// The {id} placeholder in the route fills the id property. objects is nullable, so omitting it
    /// leaves null instead of false.
    /// </summary>
    [Route("/internal/customers/{id}", "GET, OPTIONS")]
    public class CustomerItemGet : IReturn<CustomerItem>
    {
        
        public string id { get; set; }
        
        public System.Nullable<bool> objects { get; set; }
    }
    
    public class CustomerItem
    {
        
        public CustomerItemNotes notes { get; set; }
        
        public CustomerItemObjects objects { get; set; }
    }
}
