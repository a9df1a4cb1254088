/*
 * Grants (GoodPermissions) or denies (BadPermissions) permission flags for one role within a
 * category. GetRole looks that role up through the server on every call, with no caching.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

namespace Lorvazo.net.Structures.Public
{
    public class RoleOverride
    {
        public required PublicServer Server { get; init; }
        public long ParentRoleID { get; init; }
        public ServerPermission GoodPermissions { get; set; }
        public ServerPermission BadPermissions { get; set; }
        public async Task<Role> GetRole() => await Server.GetRole(ParentRoleID);
    }
}
