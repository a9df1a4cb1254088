using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.WSS
{
    /// <summary>
    /// The websocket login: the login token sent, the session token received.
    /// </summary>
    public class WSSLogin
    {
        [JsonInclude, JsonPropertyName("token")]
        public string Token { get; set; }
        [JsonInclude, JsonPropertyName("session_token")]
        public string SessionToken { get; set; }
    }

    [JsonSerializable(typeof(WSSLogin))]
    internal partial class WSSLoginContext : JsonSerializerContext
    {
    }

    [JsonSerializable(typeof(ServerEvent), TypeInfoPropertyName = "BetterIncomingWSS")]
    internal partial class BetterIncomingWSSContext : JsonSerializerContext
    {
    }
}
