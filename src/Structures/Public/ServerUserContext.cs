namespace Lorvazo.net.Structures.Public
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Lorvazo.net.Structures.Public.PublicSocketUserBase))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never)]
    internal partial class PublicSocketUserBaseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
