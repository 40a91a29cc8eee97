/*
 * Response shape grouping one errand item's general data: its id, the event types, the general
 * field values, the time types and the time entries, held as lists or nested objects.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemGeneral
    {
        public string errandsItemId { get; set; }
        public List<ErrandsNoteEventType> eventTypes { get; set; }
        public ErrandsItemGeneralFields fields { get; set; }
        public List<ErrandsItemGeneralTimeType> timeTypes { get; set; }
        public List<ErrandsItemRowsItemTimeItem> timeItems { get; set; }
    }
}
