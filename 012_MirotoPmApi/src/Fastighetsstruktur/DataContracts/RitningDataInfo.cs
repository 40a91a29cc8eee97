/*
 * Declares two serializable contracts in one namespace: RitningDataInfo carries raw content bytes
 * together with their media type, while RitningInfo describes an item by string Id, media type,
 * Beteckning, an Int16 priority and a URL.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts {
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class RitningDataInfo {
		[DataMember] public byte[] Data { get; set; }
		[DataMember] public string MediaType { get; set; }
	}
	
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class RitningInfo {
		[DataMember] public string Id { get; set; }
		[DataMember] public string MediaType { get; set; }
		[DataMember] public string Beteckning { get; set; }
		[DataMember] public Int16 Prioritet { get; set; }
        [DataMember] public string Url { get; set; }
    }
}
