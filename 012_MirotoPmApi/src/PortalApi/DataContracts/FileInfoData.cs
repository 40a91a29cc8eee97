/*
 * Describes a stored file by id and type, with image flag and optional pixel dimensions; default
 * values are left out of serialized output.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1")]
    public class FileInfoData
    {
        /// <summary>
        /// With EmitDefaultValue = false, a FileId of 0, an IsImage of false and null dimensions
        /// are all omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long FileId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Type { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public bool IsImage { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int? Width { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int? Height { get; set; }
    }
}
