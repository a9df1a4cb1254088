#nullable disable
using Lorvazo.net.Enums;
using Lorvazo.net.Enums.Main;
using Lorvazo.net.Interfaces;
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;


namespace Lorvazo.net.Structures.Main
{
    [JsonSerializable(typeof(MainSocketGroupChannel))]
    [JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    internal partial class MainSocketGroupChannelContext : JsonSerializerContext;
}
