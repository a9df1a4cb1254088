namespace Lorvazo.net.JsonTypes.Public
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never, GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Lorvazo.net.JsonTypes.Public.Channel))]
    internal partial class PublicChannelContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
