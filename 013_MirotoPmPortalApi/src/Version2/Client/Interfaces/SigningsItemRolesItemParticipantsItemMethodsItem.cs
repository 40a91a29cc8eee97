/*
 * One signature method entry: a method type and a canSave flag that defaults to false.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemRolesItemParticipantsItemMethodsItem
    {
        public SigningsItemRolesItemParticipantsItemMethodsItemTypeItem type { get; set; }
        public bool canSave { get; set; }
    }
}
