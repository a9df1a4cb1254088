/*
 * Request body that System.Text.Json serializes with one numeric "id" field, alongside whatever
 * HTTPRequest adds.
 */
using Lorvazo.net.JsonTypes.BaseTypes;
using Lorvazo.net.Enums;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Net.Http;

namespace Lorvazo.net.JsonTypes.HTTP
{
    internal class Channel : HTTPRequest
    {
        [JsonInclude]
        [JsonPropertyName("id")]
        public long Id { get; set; }
    }
}
