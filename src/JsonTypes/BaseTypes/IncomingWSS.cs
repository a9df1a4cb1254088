namespace Lorvazo.net.JsonTypes.BaseTypes;
using System.Text.Json.Serialization;
using Enums;

/// <summary>
/// A websocket message from a main server.
/// </summary>
public class IncomingWSS
{
    /// <summary>
    /// What kind of message this is.
    /// </summary>
    [JsonPropertyName("type")]
    [JsonInclude]
    public DataType? Type { get; internal set; }
    /// <summary>
    /// The error that the server sent, for <see cref="DataType.Error"/>.
    /// </summary>
    [JsonPropertyName("error")]
    [JsonInclude]
    public string? Error { get; internal set; }
}

[JsonSerializable(typeof(IncomingWSS))]
internal partial class IncomingWSSContext : JsonSerializerContext
{
}
