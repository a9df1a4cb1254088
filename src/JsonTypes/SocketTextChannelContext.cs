using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes;

[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, GenerationMode = JsonSourceGenerationMode.Default)]
[JsonSerializable(typeof(SocketTextChannel))]
internal partial class SocketTextChannelContext : JsonSerializerContext { }
