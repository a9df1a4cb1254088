namespace Lorvazo.net.Structures.Main
{
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never)]
    internal partial class MainSocketAppUserContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
