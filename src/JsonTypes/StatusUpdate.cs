/*
 * Holds one user's status change as read from JSON: the user id plus the status before and after.
 */
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes
{
    internal class StatusUpdate
    {
        [JsonInclude, JsonPropertyName("id")]
        public long id { get; set; }
        [JsonInclude, JsonPropertyName("before")]
        public Shared.PublicServers.V1.Enums.UserStatus before { get; set; }
        [JsonInclude, JsonPropertyName("after")]
        public Shared.PublicServers.V1.Enums.UserStatus after { get; set; }
    }
}
