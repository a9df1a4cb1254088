namespace Lorvazo.net.JsonTypes;

[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Lorvazo.net.JsonTypes.SocketChannel))]
internal partial class SocketChannelContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
}
