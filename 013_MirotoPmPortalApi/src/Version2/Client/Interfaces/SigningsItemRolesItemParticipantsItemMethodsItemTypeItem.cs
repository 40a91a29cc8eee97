/*
 * Id and name of a method type. The member here is spelled displayname in lower case, so it
 * serializes under that spelling.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemRolesItemParticipantsItemMethodsItemTypeItem
    {
        public string id { get; set; }
        public string displayname { get; set; }
    }
}
