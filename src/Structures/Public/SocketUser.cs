namespace Lorvazo.net.Structures.Public
{
    /// <summary>
    /// A user of a public server.
    /// </summary>
    public class SocketUser : PublicSocketUserBase
    {
        public long? ServerProfile { get; internal set; }
        public long[] RoleIds { get; internal set; } = [];

        public async Task<Role[]> GetRoles()
        {
            List<Role> roles = [];
            foreach (long id in RoleIds)
                roles.Add(await Server.GetRole(id));
            return roles.ToArray();
        }
    }
}
