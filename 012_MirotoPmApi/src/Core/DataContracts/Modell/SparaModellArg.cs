/*
 * Carries the changes for saving a model. Top-level changes to designation and system name travel
 * as change wrappers, loose values go in a Fält dictionary keyed by reference name, and elements,
 * element links and definitions keyed by reference name are included. Callers fill Fält through
 * GetFält, which creates missing entries on demand.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaModellArgFält
    {
        [DataMember]
        public Change<object> Värde { get; set; }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaModellArg
    {
        /// <summary>
        /// Starts Fält as an empty dictionary so GetFält can be called right after construction
        /// without a null check.
        /// </summary>
        public SparaModellArg()
        {
            Fält = new Dictionary<string, SparaModellArgFält>();
        }

        /// <summary>
        /// Används ej längre för skapa/uppdatera/ ta bort modell
        /// </summary>
        [DataMember]
        public int? ModellId { get; set; }

        [DataMember]
        public ChangeString Beteckning { get; set; }

        [DataMember]
        public ChangeString SystemName { get; set; }

        [DataMember]
        public Dictionary<string, SparaModellArgFält> Fält { get; set; }

        /// <summary>
        /// Get-or-add: returns the entry stored under referensnamn, or adds and returns a new empty
        /// one. For example, calling it twice with "Namn" adds one entry and returns the same
        /// instance both times. A null key makes the dictionary throw ArgumentNullException.
        /// </summary>
        public SparaModellArgFält GetFält(string referensnamn)
        {
            SparaModellArgFält item;

            if (Fält.TryGetValue(referensnamn, out item))
            {
                return item;
            }
            else
            {
                item = new SparaModellArgFält();
                Fält.Add(referensnamn, item = new SparaModellArgFält());
                return item;
            }
        }

        /// <summary>
        /// Plain arrays with no initializer, so they stay null unless the caller sets them.
        /// </summary>
        [DataMember]
        public SparaModellElementArg[] Element { get; set; }

        [DataMember]
        public SparaModellElementLänkArg[] ElementLänk { get; set; }

        /// <summary>
        /// Nyckel i dictionary = Referensnamn
        /// </summary>
        [DataMember]
        public Dictionary<string, SparaModellDefinitionArg> Definition { get; set; }

    }
}
