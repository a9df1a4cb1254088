using Lorvazo.net.Interfaces;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using System.Text.Json.Serialization;

namespace Lorvazo.net.Structures.Main
{
    /// <summary>
    /// A user of the main server.
    /// </summary>
    public class MainSocketUserBase : STC, IUser
    {
        [JsonIgnore]
        public MainServer Server { get; internal set; }
        [JsonPropertyName("id"), JsonInclude]
        public long Id { get; internal set; }
        [JsonPropertyName("status"), JsonInclude]
        public UserStatus Status { get; internal set; }

        public Task<PublicKeyInfo[]> GetUserKeys(CancellationToken CancellationToken) => Server.GetUserKeys(Id, CancellationToken);
    }

    /// <summary>
    /// The user that has logged onto the main server.
    /// </summary>
    public class MainSocketAppUser : MainSocketUserBase
    {
    }

    [JsonSerializable(typeof(MainSocketUserBase))]
    internal partial class MainSocketUserBaseContext : JsonSerializerContext;
}
