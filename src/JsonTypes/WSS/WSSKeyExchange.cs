/*
 * Holds a channel id and key as a message deriving from IncomingWSS.
 */
using Lorvazo.net.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.WSS
{
    internal class WSSKeyExchange : BaseTypes.IncomingWSS
    {
        [JsonPropertyName("channel"), JsonInclude]
        public long channel { get; set; }
        [JsonPropertyName("key"), JsonInclude]
        public string key { get; set; }
        /// <summary>
        /// Nullable, so a JSON payload without to reads as null rather than zero.
        /// </summary>
        [JsonPropertyName("to"), JsonInclude]
        public long? to { get; set; }
        /// <summary>
        /// Defaults to Key_Exchange when the JSON has no type field; an explicit null still
        /// overrides it.
        /// </summary>
        [JsonPropertyName("type"), JsonInclude]
        public DataType? Type { get; set; } = DataType.Key_Exchange;
    }
}
