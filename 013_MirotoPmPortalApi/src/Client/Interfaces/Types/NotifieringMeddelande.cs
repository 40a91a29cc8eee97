/*
 * Record of one notification with UTC-suffixed timestamps, text fields, a List of
 * NotifieringMeddelandeKanal, nullable AktörMeddelande fields and a NotifieringBilaga array.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class NotifieringMeddelande
    {
        public long NotifieringId { get; set; }

        /// <summary>
        /// This is non-nullable, whereas NotifieringSkickadUtc is nullable and may stay null.
        /// </summary>
        public DateTime NotifieringSkapadUtc { get; set; }

        public string NotifieringTypBeteckning { get; set; }

        public string NotifieringTypMeddelandeText { get; set; }

        public string MeddelandeÄmne { get; set; }

        public DateTime? NotifieringSkickadUtc { get; set; }

        /// <summary>
        /// A single string, separate from the structured Kanaler list below.
        /// </summary>
        public string NotifieradViaKanalTyper { get; set; }

        public List<NotifieringMeddelandeKanal> Kanaler { get; set; }

        public long? AktörMeddelandeId { get; set; }

        public string AktörMeddelandeRubrik { get; set; }

        public string AktörMeddelandeBrödtext { get; set; }

        public DateTime? AktörMeddelandeLäst { get; set; }

        public DateTime? AktörMeddelandeTom { get; set; }

        public NotifieringBilaga[] Bilagor { get; set; }
    }
}
