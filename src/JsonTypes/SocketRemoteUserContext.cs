using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes
{
    [JsonSerializable(typeof(SocketRemoteUser))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Default, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
    internal partial class SocketRemoteUserContext : JsonSerializerContext
    {
    }
}
