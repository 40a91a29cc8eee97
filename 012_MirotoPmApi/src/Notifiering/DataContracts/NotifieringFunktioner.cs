using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Notifiering.DataContracts
{
    /// <summary>
    /// Funktion där notifiering kan ske i arbetsytan
    /// </summary>
    public class NotifieringFunktionerFunktion
    {
        /// <summary>
        /// Id för aktuell funktion
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Beteckning på funktionen som visas i listan med funktioner
        /// </summary>
        public string Beteckning { get; set; }

        /// <summary>
        /// Null unless assigned; no constructor creates the list.
        /// </summary>
        public List<NotifieringFunktionerFunktionKanal> Kanaler { get; set; }

    }

    /// <summary>
    /// A channel type for one function, identified both by a number and by an API name.
    /// </summary>
    public class NotifieringFunktionerFunktionKanal
    {
        /// <summary>
        /// Id för aktuell kanal i form av ett tal
        /// </summary>
        public short KanalTypId { get; set; }

        /// <summary>
        /// Api namnet på kanal typen
        /// </summary>
        public string KanalTypApiNamn { get; set; }

        /// <summary>
        /// Huruvida aktuell kanaltyp kan ändras
        /// </summary>
        public bool Ändringsbar { get; set; }

        /// <summary>
        /// Huruvida aktuell kanaltyp distribueras
        /// </summary>
        public bool Distribuera { get; set; }

        /// <summary>
        /// Null unless assigned; holds exceptions to the channel's Distribuera setting.
        /// </summary>
        public List<NotifieringFunktionerFunktionKanalUndantag> Undantag { get; set; }

    }

    /// <summary>
    /// One exception entry with its own Distribuera flag, separate from the channel's.
    /// </summary>
    public class NotifieringFunktionerFunktionKanalUndantag
    {
        public string Beteckning { get; set; }
        public bool Distribuera { get; set; }
        /// <summary>
        /// An int, unlike the string id of a function.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// en kanaltyp som finns i äganderätten
    /// </summary>
    public class NotifieringFunktionerKanalTyp
    {
        /// <summary>
        /// fältet api_namn
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// fältet id
        /// </summary>
        public short LokaltId { get; set; }
        /// <summary>
        /// The display name; Id holds the API name and LokaltId the numeric id.
        /// </summary>
        public string Beteckning { get; set; }

    }

    /// <summary>
    /// info om ett notifieringsmeddelande som ska visas
    /// </summary>
    public class NotifieringMeddelandeInfo
    {
        /// <summary>
        /// Texten som ska visas i aviseringsrutan
        /// </summary>
        public string Rubrik { get; set; }

        /// <summary>
        /// Texten som ska visas i aviseringspopupen
        /// </summary>
        public string Meddelande { get; set; }

        /// <summary>
        /// Texten som ska visas i aviseringspopupen som signatur
        /// </summary>
        public string Avsändare { get; set; }

        /// <summary>
        /// Tidpunkten meddelandet skickades
        /// </summary>
        public DateTime Inkommen { get; set; }

        /// <summary>
        /// Sistadatum tiden till meddelandet ska visas i avisseringsrutan
        /// </summary>
        public DateTime? VisasTom { get; set; }

        /// <summary>
        /// Huruvida inte popup skall visas
        /// </summary>
        public bool NyttMeddelande { get; set; }
    }

    /// <summary>
    /// One notification type and whether it is subscribed to.
    /// </summary>
    public class NotifieringPrenumerationItemTypItem
    {
        public string Beteckning { get; set; }
        public bool Prenumererar { get; set; }
    }

    /// <summary>
    /// Has no members; it exists as a request type for fetching all functions.
    /// </summary>
    public class HämtaNotifieringFunktionerArg
    {
    }

    /// <summary>
    /// Only this argument class carries DataContract; the others in this file rely on plain-type
    /// serialization.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaNotifieringPrenumerationArg
    {
        [DataMember]
        public string Id { get; set; }
    }

    /// <summary>
    /// The top-level Prenumererar and the per-type flags are sent separately and are not kept in
    /// sync here.
    /// </summary>
    public class NotifieringPrenumerationItem
    {
        public string Beteckning { get; set; }

        public bool Prenumererar { get; set; }

        public List<NotifieringPrenumerationItemTypItem> NotifieringTyper { get; set; }

    }

    public class SparaNotifieringPrenumerationArg
    {
        public string Id { get; set; }
        /// <summary>
        /// Uses ChangeBool, not bool, so a change can be told apart from the existing value.
        /// </summary>
        public ChangeBool Prenumererar { get; set; }

    }

    public class NotifieringFunktioner
    {
        public List<NotifieringFunktionerKanalTyp> KanalTyper { get; set; }

        public List<NotifieringFunktionerFunktion> Lista { get; set; }
    }

    /// <summary>
    /// The function type id is a string, matching NotifieringFunktionerFunktion.Id.
    /// </summary>
    public class TaBortNotifieringFunktionerUndantagArg
    {
        public string NotifieringFunktionTypId { get; set; }
    }
}
