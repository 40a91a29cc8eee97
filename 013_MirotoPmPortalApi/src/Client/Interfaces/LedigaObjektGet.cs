namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
    /// <summary>
    /// Hämtar alla objekt som kan hyras från tjänsten.
    /// </summary>
	[Route("/ledigtObjekt", "GET, OPTIONS")]
	public class LedigaObjektGet
        : Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.LedigtObjekt[]>
    {

    }
	#endregion
}
