using System.Text.Json;
using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using Lorvazo.Shared.PublicServers.V1.Shared;

namespace Lorvazo.net.JsonTypes;

public class LocalServerInfo
{
    /// <summary>
    /// The type of picture.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("picture_type")]
    public PictureType PictureType { get; set; }

    /// <summary>
    /// The name of the server given by the server instance.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("name")]
    public string Name { get; set; }

    /// <summary>
    /// The description of the server given by the server instance.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("description")]
    public string? Description { get; set; }

    [JsonInclude]
    [JsonPropertyName("alternate_servers")]
    public ServerData[] AlternateServers { get; set; } = [];
}

[JsonSerializable(typeof(LocalServerInfo))]
internal partial class LocalServerInfoContext : JsonSerializerContext
{
}
