/*
 * Describes a process definition as a graph. ProcessDefinitionInfo holds an array of
 * ProcessDefinitionStegInfo steps. Each step holds an array of ProcessDefinitionÖvergångInfo
 * transitions, along with its ProcessStatusGrundInfo and a node status type. A transition refers
 * to steps by FrånProcessDefinitionStegId and TillProcessDefinitionStegId numbers, not by object
 * reference, so the ids must match steps in the same definition.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Process.DataContracts
{
    /// <summary>
    /// All three process types share the Miroto data namespace, so they match clients only while
    /// that constant stays the same.
    /// </summary>
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class ProcessDefinitionÖvergångInfo
    {
        [DataMember]
        public int? ProcessDefinitionÖvergångId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Both ends of a transition are nullable ids, so a transition can be sent without a source
        /// or target step.
        /// </summary>
        [DataMember]
        public int? FrånProcessDefinitionStegId { get; set; }

        [DataMember]
        public int? TillProcessDefinitionStegId { get; set; }

        [DataMember]
        public int? ProcessHändelseTypId { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        [DataMember]
        public string KnappText { get; set; }
    }

    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class ProcessDefinitionStegInfo
    {
        /// <summary>
        /// The property name, including the accented letter, is its serialized element name, so
        /// clients must match this exact spelling.
        /// </summary>
        [DataMember]
        public int ProcessDefinitionStegÍd { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Transitions are nested under the step while also naming their steps by id, so the same
        /// step id can appear both as the parent and inside its transitions.
        /// </summary>
        [DataMember]
        public ProcessDefinitionÖvergångInfo[] Övergång { get; set; }

        [DataMember]
        public ProcessStatusGrundInfo ProcessStatus { get; set; }

        [DataMember]
        public Miroto.Pm.Api.NodStruktur.DataContracts.NodStatusTypInfo NodStatusTyp { get; set;}
    }

    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class ProcessDefinitionInfo
    {
        /// <summary>
        /// ProcessDefenitionId and DefenitionSteg are serialized under these exact spellings.
        /// </summary>
        [DataMember]
        public int ProcessDefenitionId { get; set; }

        [DataMember]
        public string ProcessDefinitionAdminBeteckning { get; set; }

        [DataMember]
        public string ProcessDefinitionBeteckning { get; set; }

        [DataMember]
        public string ProcessDefinitionSystemName { get; set; }

        [DataMember]
        public ProcessDefinitionStegInfo[] DefenitionSteg { get; set; }
    }
}
