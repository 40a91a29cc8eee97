/*
 * Argument carrying only KundId, the customer a save call should change.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class SparaKundArgÄndra
    {
		[DataMember] public long KundId { get; set; }
    }
}
