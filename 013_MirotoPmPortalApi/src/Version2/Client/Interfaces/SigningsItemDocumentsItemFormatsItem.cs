/*
 * One format entry: a format with an id and a display name, plus a definition string.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemDocumentsItemFormatsItem
    {
        public SigningsItemDocumentsItemFormatsItemFormat format { get; set; }
        public string definition { get; set; }
    }
}
