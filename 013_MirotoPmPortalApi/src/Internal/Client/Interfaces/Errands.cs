/*
 * Response object returned by the actor, customer and object errand queries, since each of them
 * declares IReturn<Errands>. It holds a list of ErrandsItem entries with a count, several
 * permission flags, and the acting actor's id and name.
 */
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class Errands
    {
        public int count { get; set; }
        public List<ErrandsItem> items { get; set; }
        public bool canAddRow { get; set; }
        public bool errandAdmin { get; set; }
        public string actorId { get; set; }
        public string actorName { get; set; }
        public bool canShowSurvey { get; set; }
        public bool canHandleSurvey { get; set; }
        public bool surveyAdmin { get; set; }
        /// <summary>
        /// This is a nullable decimal, so it stays null when no value is given, while the bool
        /// flags beside it default to false.
        /// </summary>
        public decimal? daysFinishedTodo { get; set; }
        public bool canHandleGeneral { get; set; }
    }
}
