using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes
{
    [JsonSerializable(typeof(SocketDMChannel))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Default, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
    internal partial class SocketDMChannelContext : JsonSerializerContext
    {
    }
}
