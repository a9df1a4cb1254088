using System.Text.Json.Serialization;
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    public class MessageCTS
    {
        public long ChannelID { get; set; }
        public string Base64Context { get; set; }
        public long? Profile { get; set; }
        public long EncryptionKey { get; set; }
        public EncoderType Encoding { get; set; }
        public long[] Files { get; set; } = [];
    }

    public class StatusUpdateCTS
    {
        public UserStatus Status { get; set; }
    }

    public class StorageInfoCTS
    {
        public string Password { get; set; }
    }

    public class KeyPostCTS
    {
        public string Data { get; set; }
        public EncryptionType EncryptionType { get; set; }
    }

    public class RolePostCTS
    {
    }

    /// <summary>
    /// A role change; null fields stay as they are.
    /// </summary>
    public class RolePatchCTS
    {
        public long ID { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public string Color { get; set; }
        public int? Index { get; set; }
        public ColorType? ColorType { get; set; }
        public ServerPermission? ServerPermissions { get; set; }
    }

    public class ChannelPostCTS
    {
        public long Parent { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long TitleEncryptionKey { get; set; }
        public long DescriptionEncryptionKey { get; set; }
        public EncoderType TitleEncoderType { get; set; }
        public EncoderType DescriptionEncoderType { get; set; }
        public EncoderType[] EncoderTypes { get; set; } = [];
        public long[] EncryptionKeys { get; set; } = [];
        public ChannelType Type { get; set; }
        public PictureType PictureType { get; set; }
        public RoleOverrideCTS[] RoleOverrides { get; set; } = [];
        public UserOverrideCTS[] UserOverrides { get; set; } = [];
    }

    public class RoleOverrideCTS
    {
    }

    public class UserOverrideCTS
    {
    }

    [JsonSerializable(typeof(MessageCTS)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class MessageCTSContext : JsonSerializerContext;
    [JsonSerializable(typeof(StatusUpdateCTS)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class StatusUpdateCTSContext : JsonSerializerContext;
    [JsonSerializable(typeof(StorageInfoCTS)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class StorageInfoCTSContext : JsonSerializerContext;
    [JsonSerializable(typeof(KeyPostCTS)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class KeyPostCTSContext : JsonSerializerContext;
    [JsonSerializable(typeof(RolePostCTS)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class RolePostCTSContext : JsonSerializerContext;
    [JsonSerializable(typeof(RolePatchCTS)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class RolePatchCTSContext : JsonSerializerContext;
    [JsonSerializable(typeof(ChannelPostCTS)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class ChannelPostCTSContext : JsonSerializerContext;
}
