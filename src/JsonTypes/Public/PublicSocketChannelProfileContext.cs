namespace Lorvazo.net.JsonTypes.Public
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    [JsonSerializable(typeof(global::Lorvazo.net.JsonTypes.Public.SocketChannelProfile))]
    [JsonSourceGenerationOptions(WriteIndented = false, DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    internal partial class PublicSocketChannelProfileContext : JsonSerializerContext
    {
    }
}
