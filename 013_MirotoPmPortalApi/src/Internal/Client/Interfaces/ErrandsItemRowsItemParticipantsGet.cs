using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    /// <summary>
    /// Get participant to a row
    /// </summary>
    [Route("/internal/errands/row/participants/", "GET, OPTIONS")]
	public class ErrandsItemRowsItemParticipantsGet
	{
		/// <summary>
		/// The row id travels in the query string after the trailing-slash route.
		/// </summary>
		public string errandsItemRowsItemId { get; set; }
	}
}
