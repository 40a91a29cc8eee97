/*
 * Flat record for one document entry: an optional AvtalVersionId, object strings, EntitetFil type
 * and file fields, and URL and message strings.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionDokument
    {
        public long? AvtalVersionId { get; set; }

        public string ObjektTyp { get; set; }

        public string ObjektAdress { get; set; }

        /// <summary>
        /// A non-nullable short, whereas both ordering fields, EntitetFilTypOrdning and
        /// EntitetFilOrdning, are nullable.
        /// </summary>
        public short EntitetFilTypId { get; set; }

        public int? EntitetFilTypOrdning { get; set; }

        public string EntitetFilTypBeteckning { get; set; }

        public long EntitetFilId { get; set; }

        public short? EntitetFilOrdning { get; set; }

        public string Beteckning { get; set; }

        public string Filändelse { get; set; }

        /// <summary>
        /// FilUrl and Webbadress are two separate strings, and either may be set without the other.
        /// </summary>
        public string FilUrl { get; set; }

        public string Webbadress { get; set; }

        public string Meddelande { get; set; }
    }
}
