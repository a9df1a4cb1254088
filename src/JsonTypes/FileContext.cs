using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes
{
    [JsonSerializable(typeof(File))]
    internal partial class FileContext : JsonSerializerContext
    {
    }
}
