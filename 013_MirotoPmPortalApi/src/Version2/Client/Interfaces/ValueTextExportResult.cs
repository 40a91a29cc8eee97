/*
 * Result holder for a value text export, whose Output log starts as a new ActionLogEntryWriter.
 */
using Talranor.Actions;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ValueTextExportResult
    {
        public ValueTextExportResult()
        {
            Output = new ActionLogEntryWriter();
        }

        public IActionLog Output { get; set; }
    }
}
