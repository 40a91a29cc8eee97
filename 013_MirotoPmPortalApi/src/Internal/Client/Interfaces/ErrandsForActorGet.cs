/*
 * GET request at /internal/errands/actor/{id} typed to return Errands. The path segment fills id,
 * and ErrandsItemId, ActorId, detailed and daysFinishedTodo are bound from the query string.
 */
using ServiceStack;



namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/actor/{id}", "GET, OPTIONS")]
    public partial class ErrandsForActorGet : IReturn<Errands>
    {
        public string id { get; set; }
        public string ErrandsItemId { get; set; }
        public string ActorId { get; set; }
        public bool detailed { get; set; }
        /// <summary>
        /// This is nullable, so leaving it out gives null rather than zero.
        /// </summary>
        public int? daysFinishedTodo { get; set; }
    }
}
