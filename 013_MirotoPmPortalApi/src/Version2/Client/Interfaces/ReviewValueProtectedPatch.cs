/*
 * Change request that adds a review event. CreateEvent stamps the current UTC time, copies loginId
 * and notes when their patches are present, and requires type, throwing ArgumentNullException when
 * it is missing.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ReviewValueProtectedPatch
    {
        public Patch<int> loginId { get; set; }

        public Patch<ReviewEventType> type { get; set; }

        public Patch<string> notes { get; set; }

        public ReviewValueProtectedEvent CreateEvent()
        {
            return new ReviewValueProtectedEvent()
            {
                occurredUtc = System.DateTime.UtcNow,
                loginId = loginId?.value,
                type = (type ?? throw new System.ArgumentNullException(nameof(type))).value,
                notes = notes?.value,
            };
        }
    }
}
