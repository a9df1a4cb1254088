/*
 * Pairs an event type tag with an object payload, which System.Text.Json writes by runtime type
 * and reads back as JsonElement.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.WSS
{
    public class ServerEvent
    {
        [JsonInclude, JsonPropertyName("type")]
        public DataType Type { get; set; }
        [JsonInclude, JsonPropertyName("data")]
        public object Data { get; set; }
    }
}
