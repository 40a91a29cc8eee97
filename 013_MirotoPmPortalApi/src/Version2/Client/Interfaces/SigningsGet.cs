/*
 * Query for the signings list: sort order and direction, paging by offset and limit, status
 * filters, day counts and signature methods.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/signings", "GET, OPTIONS")]
    public class SigningsGet : IReturn<Signings>
    {
        public SigningsGetOrder order { get; set; }
        /// <summary>
        /// When a caller leaves them out, plain bools default to false and nullable ints to null.
        /// </summary>
        public bool orderReverse { get; set; }
        public int? offset { get; set; }
        public int? limit { get; set; }
        public bool excludeStatusCancelled { get; set; }
        public bool excludeStatusPending { get; set; }
        public bool excludeStatusCompleted { get; set; }
        public bool includeStatusExpired { get; set; }
        public int? statusCompletedNumberOfDays { get; set; }
        public int? statusCancelledNumberOfDays { get; set; }
        public List<string> signatureMethods { get; set; }
    }
}
