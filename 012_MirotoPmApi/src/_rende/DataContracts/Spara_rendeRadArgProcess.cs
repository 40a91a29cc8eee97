/*
 * Process part of a save request: KörHändelse and BytProcessSteg are separate nested objects, and
 * either may be left null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class SparaÄrendeRadArgProcess
	{
		[DataMember]
		public SparaÄrendeRadArgProcessKörHändelse KörHändelse { get; set; }

		[DataMember]
		public SparaÄrendeRadArgProcessBytProcessSteg BytProcessSteg { get; set; }
	}
}
