using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.Shared
{
    public static class ServerPermissionExtensions
    {
        public static bool HasPermission(this ServerPermission Permissions, ServerPermission Required) => (Permissions & Required) == Required;
    }

    /// <summary>
    /// A role was made or changed; unchanged fields are null.
    /// </summary>
    public class RoleEvent
    {
        public long ID { get; set; }
        public ServerPermission? ServerPermissions { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public ColorType? ColorType { get; set; }
        public string Color { get; set; }
        public int? Index { get; set; }
    }

    /// <summary>
    /// A user changed status.
    /// </summary>
    public class StatusEvent
    {
        public long User { get; set; }
        public UserStatus Before { get; set; }
        public UserStatus After { get; set; }
    }

    public class RoleMemberEvent
    {
    }

    [JsonSerializable(typeof(RoleEvent)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class RoleEventContext : JsonSerializerContext;

    [JsonSerializable(typeof(StatusEvent)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class StatusEventContext : JsonSerializerContext;

    [JsonSerializable(typeof(RoleMemberEvent)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class RoleMemberEventContext : JsonSerializerContext;
}
