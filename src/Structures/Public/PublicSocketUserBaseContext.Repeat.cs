using Lorvazo.net.Enums;
using Lorvazo.net.Interfaces;
using static Lorvazo.net.Exceptions.ExceptionCatcher;
using System.Text.Json;
using System.Text.Json.Serialization;
using Lorvazo.net.Structures.Main;
using Lorvazo.net.JsonTypes.IncomingSocket;
using Lorvazo.net.Structures.Private;

namespace Lorvazo.net.Structures.Public
{
    [JsonSerializable(typeof(PublicSocketUserBase))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    internal partial class PublicSocketUserBaseContext : JsonSerializerContext
    {

    }
}
