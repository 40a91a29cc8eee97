/*
 * Data carrier for a contract termination. It ties the termination to its contract, whose AvtalId
 * is always present while the version and main-contract ids are optional. It also holds draft and
 * permission flags, the selectable end dates and the signing template and signing objects.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class AvtalUppsägning
    {
        public long? AvtalUppsägningId { get; set; }
        public long? HuvudAvtalUppsägningId { get; set; }
        public long AvtalId { get; set; }
        public long? AvtalVersionId { get; set; }
        public DateTime? AvtalTom { get; set; }
        public bool AvtalUppsägningUtkast { get; set; }
        public DateTime? AvtalUppsägningLedigtFom { get; set; }
        public DateTime? AvtalUppsägningÖnskadAvflyttning { get; set; }
        public long? HuvudAvtalId { get; set; }
        public bool KanSägasUppDigitalt { get; set; }
        public bool SkaUppsägningEfterbearbetasOmExtern { get; set; }
        public bool UppsägningStyrsFrånHuvudAvtal { get; set; }
        public bool TillåtEndastStyckvisUppsägning { get; set; }
        /// <summary>
        /// The end dates offered as choices; null when none are sent.
        /// </summary>
        public DateTime[] ValbaraAvtalupphör { get; set; }
        public SigneringMall SigneringMall { get; set; }
        public Signering Signering { get; set; }
    }
}
