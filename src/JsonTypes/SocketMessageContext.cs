using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Lorvazo.net.Enums;
using Lorvazo.net.JsonTypes.BaseTypes;

#pragma warning disable CS8764 // Nullability of return type doesn't match overridden member (possibly due to nullability attributes).

namespace Lorvazo.net.JsonTypes;

/// <see cref="SocketMessage"/>
/// <inheritdoc />
[JsonSerializable(typeof(SocketMessage))]
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Default,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    WriteIndented = false,
    DefaultIgnoreCondition = JsonIgnoreCondition.Never
)]
public partial class SocketMessageContext : JsonSerializerContext
{

}
