namespace Lorvazo.net.Structures.Main
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Lorvazo.net.Structures.Main.MainSocketRemoteUser))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
    internal partial class MainSocketRemoteUserContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
