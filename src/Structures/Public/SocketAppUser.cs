/*
 * Represents the current app user, adding the selected channel, username, a cached profile list
 * and a category access check. HasAccessToCategory decides in stages. Server ownership comes
 * first, then a matching user override, then role overrides ranked by role Index, and finally the
 * union of granted flags and the user's role permissions.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.Shared;

namespace Lorvazo.net.Structures.Public
{
    public class SocketAppUser : SocketUser
    {
        public long SelectedChannel { get; init; }
        public string Username { get; internal set; }
        public async Task<SocketChannel> GetSelectedChannel(CancellationToken Token) => await Server.GetChannel<SocketChannel>(SelectedChannel, Token);
        private List<ServerProfile>? _serverProfiles;
        public async Task<ServerProfile[]> GetProfiles(CancellationToken Token)
        {
            // Profiles are loaded from the server once and the same list is reused on later calls.
            if (_serverProfiles == null)
            { 
                _serverProfiles = (await Server.GetMyProfiles(Token)).ToList();
            }

            return _serverProfiles.ToArray();
        }

        public async Task<bool> HasAccessToCategory(SocketCategory Category, ServerPermission RequiredPerms = ServerPermission.CategoryView)
        {
            if (Category.Server != Server)
            {
                //User is from another server??
                return false;
            }

            // The server owner passes before any override is consulted.
            if (Server.OwnerID == Id)
            {
                return true;
            }

            Role[] UserRoles = await GetRoles();

            // Always add at least category view to permissions check.
            RequiredPerms |= ServerPermission.CategoryView;

            ServerPermission GoodPerms = 0;

            // Check For Effective User Overrides
            UserOverride[] CatUserOverides = await Category.GetUserOverrides();
            foreach (var item in CatUserOverides)
            {
                if (item.UserID == Id)
                {
                    // Any overlap between the denied flags and the required flags denies outright,
                    // even if other required flags are granted.
                    if ((item.BadPermissions & RequiredPerms) > 0)
                    {
                        // Final Verdict User Is Denied By Individual
                        return false;
                    }

                    if ((item.GoodPermissions & RequiredPerms) == RequiredPerms)
                    {
                        // Final Verdict User Is Allowed By Individual
                        return true;
                    }
                    else
                    {
                        // A partial grant becomes the starting permission set, and the loop stops
                        // at the first override for this user.
                        GoodPerms = item.GoodPermissions;
                        break;
                    }
                }
            }

            RoleOverride[] CatRoleOverides = await Category.GetRoleOverrides();
            int bad_index = -1;
            int good_index = -1;
     
            // Check For Individual Item Overrides
            foreach (var CatRoleOveride in CatRoleOverides)
            {
                if (RoleIds.Contains(CatRoleOveride.ParentRoleID))
                {
                    int roleIndex = (await CatRoleOveride.GetRole()).Index;
                    // An override denying any required flag counts as a deny at its role's Index.
                    // Otherwise it counts as an allow at that Index, and for each the highest
                    // Index seen is kept.
                    if ((CatRoleOveride.BadPermissions & RequiredPerms) > 0)
                    {
                        if (bad_index < roleIndex)
                        {
                            bad_index = roleIndex;
                        }
                    }
                    else if (good_index < roleIndex)
                    {
                        good_index = roleIndex;
                    }

                    // Granted flags are merged even from overrides that counted as denies.
                    GoodPerms |= CatRoleOveride.GoodPermissions;
                }
            }

            // A deny wins only when its Index is strictly higher. A deny at 5 with an allow at 3
            // returns false, a deny at 3 with an allow at 5 continues, and equal indexes continue.
            if (bad_index > good_index)
            {
                return false;
            }

            // Collect Permissions From Users Roles
            foreach (var item in UserRoles)
            {
                GoodPerms |= item.ServerPermissions;
            }

            return GoodPerms.HasPermission(RequiredPerms);
        }
    }
}
