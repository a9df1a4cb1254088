namespace Lorvazo.net.JsonTypes.BaseTypes;
using System.ComponentModel;
using System.Net;
using System.Text.Json.Serialization;
using Enums;
using ErrorCode = Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode;

/// <summary>
/// Hidden from editor completion and designers. Error uses the aliased shared ErrorCode, not the
/// local enum, and StatusCode is never read from JSON.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
[Browsable(false)]
public class IncomingHTTP
{
    /// <summary>
    /// The error code that was given by the server.
    /// </summary>
    [JsonPropertyName("error")]
    [JsonInclude]
    public ErrorCode? Error { get; internal set; }
    /// <summary>
    /// The status code that is tied to the error code.
    /// </summary>
    [JsonIgnore]
    public HttpStatusCode StatusCode { get; init; }
    /// <summary>
    /// The provided log content of the error code.
    /// </summary>
    [JsonPropertyName("error_message")]
    [JsonInclude]
    public string? ErrorMessage { get; internal set; }
}
