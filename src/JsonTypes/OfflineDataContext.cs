using Lorvazo.net.Enums;
using Lorvazo.net.JsonTypes.BaseTypes;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.Never, IncludeFields = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    WriteIndented = false)]


[JsonSerializable(typeof(OfflineData))]
internal partial class OfflineDataContext : JsonSerializerContext
{
}
