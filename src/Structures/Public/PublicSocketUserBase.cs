/*
 * Represents another user read from a public server's JSON and fetches that user's avatar and keys
 * through the owning server. Server must be set before any fetch method is called, since every
 * request and storage lookup goes through it.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Lorvazo.net.Enums;
using Lorvazo.net.Interfaces;
using Lorvazo.net.JsonTypes;
using Lorvazo.net.JsonTypes.BaseTypes;
using UserStatus = Lorvazo.Shared.PublicServers.V1.Enums.UserStatus;

namespace Lorvazo.net.Structures.Public;
/// <summary>
/// A standard user, not the current user
/// </summary>
public class PublicSocketUserBase : IncomingHTTP, IUser
{
    public PublicServer Server { get; internal set; }
    
    [JsonInclude, JsonPropertyName("id")]public long Id { get; internal set; }
    
    [JsonInclude, JsonPropertyName("displayname")]public string DisplayName { get; internal set; }

    [JsonInclude, JsonPropertyName("status")]public UserStatus Status { get; internal set; }

    [JsonInclude, JsonPropertyName("picture_type")]public PictureType PictureType { get; internal set; }

    public async Task<byte[]> GetAvatar(CancellationToken CancellationToken)
    {
        // The avatar is cached in the avatars storage directory under a file named by the user's
        // Id, and is downloaded only when that file is missing.
        if (!System.IO.File.Exists(Server.Storage.GetStorageDirectory(StorageDirectory.Avatars) + Id.ToString()))
        {
            await Server.GetFromServer($"socketuserprofile/Avatar/{Id}",CancellationToken:CancellationToken,destination:Server.Storage.GetStorageDirectory(StorageDirectory.Avatars) + Id.ToString());
        }
        
        return Server.Storage.GetResourceBytes(StorageDirectory.Avatars, Id.ToString());
    }
    public Task<long> GetUserKey(CancellationToken CancellationToken)
    {
        // The response text is read synchronously and parsed as a long, so the returned task is
        // already complete; a non-numeric body makes long.Parse throw.
        return Task.FromResult(long.Parse(Server.GetFromServer("Keys/GetUserKey/"+Id,CancellationToken).Content.ReadAsStringAsync().Result));
    }
    public Task<PublicKeyInfo[]> GetUserKeys(CancellationToken CancellationToken) => Server.GetUserKeys(Id, CancellationToken);
}
