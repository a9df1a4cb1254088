using System.Text.Json.Serialization;

namespace Lorvazo.net.Structures
{
    [JsonSerializable(typeof(File))]
    internal partial class FileContext : JsonSerializerContext
    {
    }
}
