using System.Text.Json.Serialization;

namespace Lorvazo.net.Structures.Main;

[JsonSerializable(typeof(MainSocketChannel))]
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Default,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    WriteIndented = false)]
internal partial class MainSocketChannelContext : JsonSerializerContext
{
}
