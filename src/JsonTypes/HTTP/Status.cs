/*
 * Request body holding one UserStatus enum value under the JSON key "status", alongside whatever
 * HTTPRequest adds.
 */
using Lorvazo.net.JsonTypes.BaseTypes;
using Lorvazo.net.Enums;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Net.Http;

namespace Lorvazo.net.JsonTypes.HTTP
{
    internal class Status : HTTPRequest
    {
        [JsonInclude]
        [JsonPropertyName("status")]
        public UserStatus UserStatus { get; set; }
    }
}
