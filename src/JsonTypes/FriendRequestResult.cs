/*
 * Defines a friend-request result payload derived from STC, along with a source-generated
 * serializer context for it; each property's JsonPropertyName sets its wire name and overrides the
 * context's camel-case policy.
 */
using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

namespace Lorvazo.net.JsonTypes;

[JsonSourceGenerationOptions(
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(FriendRequestResult))]
internal partial class FriendRequestResultContext : JsonSerializerContext;

/// <summary>
/// /// <see cref="STC" />
/// </summary>
internal class FriendRequestResult : STC
{
    [JsonInclude]
    [JsonPropertyName("channel")]
    public long? Channel { get; set; }
    
    [JsonInclude]
    [JsonPropertyName("id")]
    public long? Id { get; set; }
   
    /// <summary>
    /// This is nullable, so a payload that omits "result" deserializes to null, which stays
    /// distinct from an explicit false.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("result")]
    public bool? Result { get; set; }
    
}
