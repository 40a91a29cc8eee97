/*
 * Document entry with a long id, an optional Borttagen date, nested Typ and Format, a Definition
 * string and raw Innehåll bytes.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringDokument
    {
        public long SigneringDokumentId { get; set; }

        public DateTime? Borttagen { get; set; }

        public SigneringDokumentTyp Typ { get; set; }

        public SigneringDokumentFormat Format { get; set; }

        public string Definition { get; set; }

        public byte[] Innehåll { get; set; }
    }
}
