/*
 * Describes a server role with its ranking index, colors, text, permission flags and member ID
 * list. Member objects are fetched from the server lazily and cached until the ID list is replaced
 * or no longer matches the cache.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.net.Structures.Public
{
    public class Role
    {
        public required PublicServer Server { get; init; }
        public required long ID { get; init; }
        /// <summary>
        /// Rank used when role overrides conflict in category access checks, where the higher Index
        /// wins.
        /// </summary>
        public int Index { get; internal set; }
        public ColorType ColorType { get; internal set; }
        public Color[] Colors { get; internal set; }
        public string Description { get; internal set; }
        public string DisplayName { get; internal set; }
        public ServerPermission ServerPermissions { get; internal set; }
        public long[] MLID;
        public long[] MembersListID {
            get
            {
                return MLID;
            }
            internal set
            {
                //Invalidate cached if member list changes
                MLID = value;
                RawUsers = null;
            }
        }
        private List<SocketUser>? RawUsers;
        public async Task<SocketUser[]> GetMembers()
        {
            // Refetches when there is no cache or the cached IDs differ from MembersListID in
            // order or content, so a cache of [1,2] against a list of [2,1] triggers a reload.
            if (RawUsers == null || !RawUsers.Select(s => s.Id).SequenceEqual(MembersListID))
            {
                RawUsers = new();
                // Users are awaited one at a time in list order, which keeps the cache order equal
                // to MembersListID for the next SequenceEqual check.
                foreach (long UserID in MembersListID)
                {
                    RawUsers.Add(await Server.GetUser<SocketUser>(UserID, CancellationToken.None));
                }
            }

            return RawUsers.ToArray();
        }
    }
}
