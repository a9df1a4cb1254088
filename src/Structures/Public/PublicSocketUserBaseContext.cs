using System.Text.Json.Serialization;

namespace Lorvazo.net.Structures.Public
{
    [JsonSerializable(typeof(PublicSocketUserBase))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Default, PropertyNamingPolicy = JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    internal partial class PublicSocketUserBaseContext : JsonSerializerContext
    {
    }
}
