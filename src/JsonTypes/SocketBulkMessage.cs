/*
 * JSON payload shape whose "messages" array delivers several socket messages in one batch.
 */
using System.Text.Json.Serialization;
using Lorvazo.net.JsonTypes.BaseTypes;

namespace Lorvazo.net.JsonTypes
{
    internal class SocketBulkMessage : IncomingHTTP
    {
        [JsonInclude] [JsonPropertyName("messages")] public SocketMessage[] Messages { get; set; }
    }
}
