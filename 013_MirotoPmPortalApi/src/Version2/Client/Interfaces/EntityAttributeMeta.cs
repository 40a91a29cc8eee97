namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// Defines meta information about an entity attribute (with no actual value)
public class EntityAttributeMeta
{
    /// <summary>
    /// Null means the server gave no answer for that flag.
    /// </summary>
    public bool? editable { get; set; }
    public bool? required { get; set; }
}
