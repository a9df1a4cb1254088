using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.BaseTypes
{
    [JsonSerializable(typeof(SocketUserBase))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Default, PropertyNamingPolicy = JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    internal partial class SocketUserBaseContext : JsonSerializerContext
    {
    }
}
