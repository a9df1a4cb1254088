using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes
{
    [JsonSourceGenerationOptions(WriteIndented = false)]
    [JsonSerializable(typeof(global::Lorvazo.net.JsonTypes.SocketAppUser))]
    internal partial class SocketAppUserContext : JsonSerializerContext
    {
    }
}
