using Lorvazo.net.Base;
using Lorvazo.net.Client.Base;
using Lorvazo.net.Structures.DeviceInformation;
using Lorvazo.net.Structures.Main;
using System.Text.Json.Serialization;
using static Lorvazo.net.DeviceDetector.Computer.ComputerDetector;

namespace Lorvazo.net.Structures.Public;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.Never) ]
[JsonSerializable(typeof(PublicSocketAppUser))]
internal partial class PublicSocketAppUserContext : JsonSerializerContext
{
}
