/*
 * Represents a user's profile on a server and serves its avatar from local storage, downloading it
 * first when the file is missing.
 */
using Lorvazo.net.Enums;
using Lorvazo.Shared.PublicServers.V1.Enums;
using PictureType = Lorvazo.Shared.PublicServers.V1.Enums.PictureType;

namespace Lorvazo.net.Structures.Public
{
    public class ServerProfile
    {
        public PublicServer Server { get; init; }
        public long ID { get; init; }
        public string DisplayName { get; init; }
        public PictureType? PictureType { get; init; }

        public long[] Controllers { get; internal set; }
        public long[] RoleControllers { get; internal set; }

        public async Task<Stream> GetAvatar(CancellationToken CancellationToken)
        {
            // The avatar file is named by the profile ID inside the avatar storage directory. Only
            // a missing file triggers a download, so an existing file is returned as is, without
            // re-checking the server.
            if (!System.IO.File.Exists(Server.Storage.GetStorageDirectory(StorageDirectory.ProfileAvatars) + ID.ToString()))
            {
                await Server.GetFromServer($"socketprofile/Avatar/{ID}", Server.Storage.GetStorageDirectory(StorageDirectory.ProfileAvatars) + ID.ToString(), CancellationToken);
            }

            return Server.Storage.GetResourceStream(StorageDirectory.ProfileAvatars, ID.ToString());
        }
    }
}
