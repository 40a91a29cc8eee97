/*
 * Defines the data contracts for a basic endpoint availability check: an empty request and a
 * response with a UTC timestamp and an availability flag, both in the same XML namespace.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Talranor.Diagnostics.Contract
{
    [DataContract(
        Namespace = "http://schemas.talranor.se/x1/diagnostics/ws/1")]
    public class BasicEndpointTestServiceResponse
    {
        /// <summary>
        /// Stamps the current UTC time, so each call gives a fresh Generated value.
        /// </summary>
        public static BasicEndpointTestServiceResponse CreateAvailableResponse()
        {
            return new BasicEndpointTestServiceResponse
            {
                Generated = DateTime.UtcNow,
                IsAvailable = true
            };
        }

        [DataMember]
        public DateTime Generated { get; set; }

        [DataMember]
        public bool IsAvailable { get; set; }
    }

    [DataContract(
        Namespace = "http://schemas.talranor.se/x1/diagnostics/ws/1")]
    public class BasicEndpointTestServiceRequest
    {
    }

}
