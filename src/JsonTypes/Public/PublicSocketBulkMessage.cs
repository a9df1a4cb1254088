using Lorvazo.net.JsonTypes.BaseTypes;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.Public
{
    /// <summary>
    /// Bulk socket payload. If the JSON lacks "messages", Messages stays null.
    /// </summary>
    public class PublicSocketBulkMessage : IncomingHTTP
    {
        /// <summary>
        /// Array With Multiple Message Objects
        /// </summary>
        [JsonInclude, JsonPropertyName("messages")]
        public PublicMessage[] Messages { get; set; }
    }
}
