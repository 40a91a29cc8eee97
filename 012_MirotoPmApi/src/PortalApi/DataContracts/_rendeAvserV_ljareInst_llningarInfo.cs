/*
 * Bundle of case settings for the ÄrendeAvserVäljare: class, key handling, description, action
 * type and cause settings, a string-keyed map of system settings, and Avser, a list of lists of
 * ÄrendeNodStigDel.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeAvserVäljareInställningarInfo
    {
        #region Properties

        [DataMember]
        public ÄrendeinställningInfoÄrendeKlass Klass { get; set; }

        [DataMember]
        public ÄrendeinställningNyckelhanteringInfo Nyckelhantering { get; set; }

        [DataMember]
        public ÄrendeinställningBeskrivningInfo Beskrivning { get; set; }

        [DataMember]
        public ÄrendeinställningInfoÅtgärd ÅtgärdsTyp { get; set; }

        [DataMember]
        public ÄrendeinställningInfoOrsak ÅtgärdOrsakTyp { get; set; }

        [DataMember]
        public Dictionary<string, SystemInställningInfo> ÄrendeSysteminställningar { get; set; }

        /// <summary>
        /// Each inner list is a separate sequence of path parts; a null outer list is written as
        /// nil, an empty one as an empty element.
        /// </summary>
        [DataMember] public List<List<ÄrendeNodStigDel>> Avser { get; set; }

        #endregion
    }
}
