/*
 * Generic attribute value with nullable editable and required flags, used by ActorIdentity.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class EntityAttribute<TValue>
{
    public TValue value { get; set; }
    public bool? editable { get; set; }
    public bool? required { get; set; }
}
