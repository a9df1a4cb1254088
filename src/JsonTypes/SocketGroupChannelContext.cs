namespace Lorvazo.net.JsonTypes
{
    using System.Text.Json.Serialization;

    [System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Lorvazo.net.JsonTypes.SocketGroupChannel))]
    [System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
    internal partial class SocketGroupChannelContext : System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
