/*
 * Wraps one ErrandsItem with the acting actor's id and name, plus boolean flags for adding rows,
 * errand administration and survey access.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class Errand
	{
		public ErrandsItem item { get; set; }
		public bool canAddRow { get; set; }
		public bool errandAdmin { get; set; }
		public string actorId { get; set; }
		public string actorName { get; set; }

		public bool canShowSurvey { get; set; }
		public bool canHandleSurvey { get; set; }
		public bool surveyAdmin { get; set; }
	}
}
