/*
 * Request body that System.Text.Json serializes as a numeric "channel_id", text and an array of
 * numeric "files".
 */
using Lorvazo.net.JsonTypes.BaseTypes;
using Lorvazo.net.Enums;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Net.Http;

namespace Lorvazo.net.JsonTypes.HTTP
{
    internal class Message : HTTPRequest
    {
        [JsonInclude]
        [JsonPropertyName("channel_id")]
        public long Channel { get; set; }
        /// <summary>
        /// Context is read and written under the JSON key "content", not under its own name.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("content")]
        public string Context { get; set; }
        [JsonInclude]
        [JsonPropertyName("files")]
        public long[] Files { get; set; }
    }
}
