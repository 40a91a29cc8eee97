/*
 * Holds the result of a customer put: two ids, a list of response-time strings and a test date.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomersItemPutResult
    {
        public string id { get; set; }
        public string localId { get; set; }
        
        public List<string> Responstime { get; set; }
        /// <summary>
        /// This is not nullable, so it stays DateTime.MinValue unless it is set.
        /// </summary>
        public System.DateTime testdate { get; set; }

        }
}
