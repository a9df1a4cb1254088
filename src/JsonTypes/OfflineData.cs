/*
 * Models an incoming HTTP payload carrying a JSON array of strings under data.
 */
#pragma warning disable CS8618, CS8632
using Lorvazo.net.JsonTypes.BaseTypes;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes
{
    public class OfflineData : IncomingHTTP
    {
        /// <summary>
        /// JsonInclude lets the deserializer fill Data through its internal setter.
        /// </summary>
        [JsonPropertyName("data"), JsonInclude]
        public string[] Data { get; internal set; }
    }
}
