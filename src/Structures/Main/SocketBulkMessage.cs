/*
 * Carries several main socket messages as one JSON object, under its "messages" array.
 */
using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

namespace Lorvazo.net.Structures.Main
{
    internal class SocketBulkMessage : STC
    {
        /// <summary>
        /// Stays null when the JSON lacks this key, since no default array is set.
        /// </summary>
        [JsonPropertyName("messages")]
        [JsonInclude]
        public MainSocketMessage[] Messages { get; set; }
    }
}
