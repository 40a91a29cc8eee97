/*
 * ServiceStack request and response types for the current market applicant. GET
 * /v2/market/applicant returns a MarketApplicant with its registration state, role dates and
 * queues. POST on the same route sends a register flag and per-queue commands and returns nothing.
 * Each queue carries membership, a value with its unit, and the commands available, and each
 * command has a checklist of results and messages.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/applicant", "GET, OPTIONS")]
    public class MarketApplicantGet : IReturn<MarketApplicant> { }

    [Route("/v2/market/applicant", "POST, OPTIONS")]
    public class MarketApplicantPost : IReturnVoid 
    {
        public bool register { get; set; }

        public List<MarketApplicantPostQueue> queues { get; set; }
    }

    public class MarketApplicant
    {
        public bool? registered { get; set; }

        public MarketApplicantRole role { get; set; }

        public List<MarketApplicantQueue> queues { get; set; }
    }

    /// <summary>
    /// An entry in the POST names a queue by id together with the command to run on it.
    /// </summary>
    public class MarketApplicantPostQueue
    {
        public string id { get; set; }

        public MarketApplicantPostQueueCommand command { get; set; }
    }

    public class MarketApplicantPostQueueCommand
    {
        /// <summary>
        /// The command is identified only by this free-form type string.
        /// </summary>
        public string type { get; set; }
    }

    public class MarketApplicantQueue
    {
        public string id { get; set; }

        public string displayName { get; set; }

        public string description { get; set; }

        public DateTime? joined { get; set; }

        public bool isMember { get; set; }

        /// <summary>
        /// value is plain text, and valueUnit names its unit through an id and a display name.
        /// </summary>
        public string value { get; set; }

        public MarketApplicantQueueUnit valueUnit { get; set; }

        public List<MarketApplicantQueueCommand> commands { get; set; }
    }

    public class MarketApplicantQueueCommand
    {
        public string command { get; set; }

        public string displayName { get; set; }

        public List<MarketApplicantQueueCommandCheckItem> checklist { get; set; }
    }

    /// <summary>
    /// One check of a command's checklist: its type, a nullable passed result and a message.
    /// </summary>
    public class MarketApplicantQueueCommandCheckItem
    {
        public string type { get; set; }

        public bool? passed { get; set; }

        public string message { get; set; }
    }

    public class MarketApplicantQueueUnit
    {
        public string id { get; set; }

        public string displayName { get; set; }
    }

    public class MarketApplicantRole
    {
        public DateTime? lastActive { get; set; }

        public DateTime? validTo { get; set; }

        public DateTime? deleteAfter { get; set; }
    }
}
