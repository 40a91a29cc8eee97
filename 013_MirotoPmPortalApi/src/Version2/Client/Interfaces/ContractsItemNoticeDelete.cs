using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// Remove a contract notice (if possible)
	/// </summary>
	[Route("/v2/contracts/{id}/notice", "DELETE, OPTIONS")]
	public class ContractsItemNoticeDelete : IReturnVoid
	{
		/// <summary>
		/// Only a notice that can still be undone is removed.
		/// </summary>
		public string id { get; set; }
	}
}
