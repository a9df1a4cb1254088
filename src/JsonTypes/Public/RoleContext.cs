using Lorvazo.net.Enums;
using Lorvazo.net.Enums.Public;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.Public
{
    [JsonSerializable(typeof(Role))]

     [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Default)]
    internal partial class RoleContext : JsonSerializerContext { }
}
