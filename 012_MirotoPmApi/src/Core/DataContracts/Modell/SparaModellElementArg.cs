/*
 * Carries the changes for saving one model element: an optional existing id, change wrappers for
 * text, order, visibility and type ids, and per-field changes keyed by reference name. GetFält
 * lets callers build the field map entry by entry.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaModellElementArg
    {
        /// <summary>
        /// Ensures Fält is non-null for instances built in code, so GetFält works straight away.
        /// </summary>
        public SparaModellElementArg()
        {
            Fält = new Dictionary<string, SparaModellElementArgFält>();
        }

        [DataMember]
        public int? ModellElementId { get; set; }

        [DataMember]
        public ChangeString Beteckning { get; set; }

        [DataMember]
        public ChangeString Konfiguration { get; set; }

        [DataMember]
        public ChangeString Hjälptext { get; set; }

        [DataMember]
        public ChangeNullableShort Ordning { get; set; }

        [DataMember]
        public ChangeBool VisaVidRedigering { get; set; }

        /// <summary>
        /// Uses the non-nullable ChangeInt, unlike ModellAnvändningTypId, which takes
        /// ChangeNullableInt and can therefore be changed to null.
        /// </summary>
        [DataMember]
        public ChangeInt ModellElementTypId { get; set; }

        [DataMember]
        public ChangeNullableInt ModellAnvändningTypId { get; set; }

        [DataMember]
        public Dictionary<string, SparaModellElementArgFält> Fält { get; set; }

        /// <summary>
        /// Get-or-add keyed by field reference name: an existing entry is returned unchanged,
        /// otherwise an empty SparaModellElementArgFält is stored and returned. Repeated calls with
        /// the same name give the same instance.
        /// </summary>
        public SparaModellElementArgFält GetFält(string referensnamn)
        {
            SparaModellElementArgFält item;

            if (Fält.TryGetValue(referensnamn, out item))
            {
                return item;
            }
            else
            {
                item = new SparaModellElementArgFält();
                Fält.Add(referensnamn, item = new SparaModellElementArgFält());
                return item;
            }
        }



    }

}
