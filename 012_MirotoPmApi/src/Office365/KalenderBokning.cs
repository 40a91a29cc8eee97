/*
 * KalenderBokning is a data contract for one calendar entry: start and end, subject, body,
 * location, privacy and sensitivity, category, an Id and a Fel text, with two nested enums.
 */
using Miroto.Pm.Api.Ärende.DataContracts;
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Office365;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class KalenderBokning
{
    [DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
    public enum FreeBusyStatus
    {
        /// <summary>
        /// Unknown is pinned at -1, so the remaining members count up from 0: Free 0, Tentative 1,
        /// Busy 2, Oof 3, WorkingElsewhere 4.
        /// </summary>
        [EnumMember]
        Unknown = -1,
        [EnumMember]
        Free,
        [EnumMember]
        Tentative,
        [EnumMember]
        Busy,
        [EnumMember]
        Oof,
        [EnumMember]
        WorkingElsewhere,
    }

    [DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
    public enum SensitivityEnum
    {
        /// <summary>
        /// Plain EnumMember attributes serialize each value under its member name, so renaming a
        /// member changes the wire format.
        /// </summary>
        [EnumMember]
        Normal,
        [EnumMember]
        Personal,
        [EnumMember]
        Private,
        [EnumMember]
        Confidential
    }

    [DataMember]
    public DateTime Start { get; set; }

    [DataMember]
    public DateTime End { get; set; }

    [DataMember]
    public bool? IsAllDay { get; set; }

    [DataMember]
    public string Subject { get; set; }

    [DataMember]
    public string Body { get; set; }

    [DataMember]
    public string Location { get; set; }

    [DataMember]
    public bool IsPrivate { get; set; }

    [DataMember]
    public SensitivityEnum Sensitivity { get; set; }

    [DataMember]
    public string Category { get; set; }

    [DataMember]
    public string CategoryColor { get; set; }

    [DataMember]
    public string Id { get; set; }

    [DataMember]
    public string Fel { get; set; }
}
