/*
 * Describes a server's storage settings as JSON, mapping snake_case keys to properties, and
 * registers the type with a source-generated System.Text.Json context.
 */
using Lorvazo.net.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes
{
    public class ServerStorageInfo
    {
        [JsonInclude, JsonPropertyName("storage_id")]
        public long StorageID { get; set; }
        [JsonInclude, JsonPropertyName("prevent_deletion")]
        public bool DontDelete { get; set; }
        /// <summary>
        /// Defaults to Encrypted when cache_mode is absent from the JSON.
        /// </summary>
        [JsonInclude, JsonPropertyName("cache_mode")]
        public CacheMode CacheMode { get; set; } = CacheMode.Encrypted;
    }
}

namespace Lorvazo.net.JsonTypes
{
    [JsonSerializable(typeof(ServerStorageInfo))]
    internal partial class ServerStorageInfoContext : JsonSerializerContext
    {
    }
}
