using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.HTTP
{
    /// <summary>
    /// A friend request: sent with the hashed code of the other user, received with the id of the sender.
    /// </summary>
    public class FriendRequest
    {
        [JsonInclude, JsonPropertyName("code")]
        public string code { get; set; }
        [JsonInclude, JsonPropertyName("id")]
        public long Id { get; set; }
    }

    /// <summary>
    /// The answer to a friend request.
    /// </summary>
    public class FriendRequestResultOut
    {
        [JsonInclude, JsonPropertyName("id")]
        public long Id { get; set; }
        [JsonInclude, JsonPropertyName("result")]
        public bool Result { get; set; }
    }

    [JsonSerializable(typeof(FriendRequest))]
    internal partial class FriendRequestContext : JsonSerializerContext
    {
    }

    [JsonSerializable(typeof(FriendRequestResultOut))]
    internal partial class FriendRequestResultOutContext : JsonSerializerContext
    {
    }
}
