/*
 * Wraps an array of NyckelgruppInfo from the Fastighetsstruktur contracts; the array may be null
 * or empty.
 */
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeRadNycklar
	{
		[DataMember]
		public NyckelgruppInfo[] Nyckelgrupper { get; set; }
	}
}
