/*
 * Represents a channel profile as an IUser tied to a PublicServer. Its color is returned from
 * memory, and its avatar is read from local storage, fetched from the server first only when no
 * cached file exists.
 */
using Lorvazo.net.Enums;
using Lorvazo.net.Interfaces;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvazo.net.Structures.Public
{
    public class SocketChannelProfile : IUser
    {
        public required PublicServer Server { get; init; }

        public required long Id { get; init; }
        public required string DisplayName { get; init; }
        /// <summary>
        /// When an initializer omits Status, it is Online.
        /// </summary>
        public virtual UserStatus Status { get; init; } = UserStatus.Online;
        public required PictureType PictureType { get; init; }
        public long[] Controllers { get; internal set; }

        internal Color Color { get; set; }
        public Task<Color> GetColor()
        {
            return Task.FromResult(Color);
        }

        public async Task<Stream> GetAvatar(CancellationToken CancellationToken)
        {
            // The cache path is the ProfileAvatars directory string followed directly by the Id
            // digits, so Id 42 ends in "42". The same string is the fetch target, so the read that
            // follows sees that file.
            if (!File.Exists(Server.Storage.GetStorageDirectory(StorageDirectory.ProfileAvatars) + Id.ToString()))
            {
                await Server.GetFromServer($"socketchannelprofile/Avatar/{Id}", Server.Storage.GetStorageDirectory(StorageDirectory.ProfileAvatars) + Id.ToString(), CancellationToken);
            }
            return Server.Storage.GetResourceStream(StorageDirectory.ProfileAvatars, Id.ToString());
        }
    }
}
