using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes;

[JsonSerializable(typeof(SocketBulkMessage))]
[JsonSerializable(typeof(SocketAppUser))]

[JsonSourceGenerationOptions(
    GenerationMode =                    JsonSourceGenerationMode.Default,
	PropertyNamingPolicy =              JsonKnownNamingPolicy.CamelCase,
	WriteIndented =                     false,
	DefaultIgnoreCondition =            JsonIgnoreCondition.Never
)]

internal partial class SocketBulkMessageContext : JsonSerializerContext
{
}
