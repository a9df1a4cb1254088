using System.Net;
using System.Text.Json.Serialization;
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    /// <summary>
    /// Base of every server-to-client answer: the error, if any, and the HTTP status it came with.
    /// </summary>
    public class STC
    {
        [JsonPropertyName("error")]
        public ErrorCode? Error { get; set; }
        [JsonPropertyName("error_message")]
        public string ErrorMessage { get; set; }
        [JsonIgnore]
        public HttpStatusCode StatusCode { get; set; }
    }

    public class LoginSTC : STC
    {
        public string Token { get; set; }
    }

    public class OfflineDataBlobSTC : STC
    {
        public string[] Data { get; set; }
    }

    public class StorageInfoSTC : STC
    {
        public long ID { get; set; }
        public bool Update { get; set; }
        public string Password { get; set; }
    }

    public class ServerInfoSTC : STC
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public PictureType PictureType { get; set; }
        public string WSSv4Address { get; set; }
        public long Owner { get; set; }
    }

    public class CategorySTC : STC
    {
        public long ID { get; set; }
        public long Parent { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long TitleEncryptionKey { get; set; }
        public long DescriptionEncryptionKey { get; set; }
        public EncoderType TitleEncoderType { get; set; }
        public EncoderType DescriptionEncoderType { get; set; }
        public long[] Channels { get; set; } = [];
        public long[] InnerCategories { get; set; } = [];
        public RoleOverrideSTC[] RoleOverrides { get; set; } = [];
        public UserOverrideSTC[] UserOverrides { get; set; } = [];
    }

    public class ChannelSTC : STC
    {
        public long ID { get; set; }
        public long Parent { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long TitleEncryptionKey { get; set; }
        public long DescriptionEncryptionKey { get; set; }
        public EncoderType TitleEncoderType { get; set; }
        public EncoderType DescriptionEncoderType { get; set; }
        public EncoderType[] EncoderTypes { get; set; } = [];
        public long[] EncryptionKeys { get; set; } = [];
        public DateTime Epoch { get; set; }
        public ChannelType Type { get; set; }
        public PictureType PictureType { get; set; }
        public RoleOverrideSTC[] RoleOverrides { get; set; } = [];
        public UserOverrideSTC[] UserOverrides { get; set; } = [];
    }

    public class RoleOverrideSTC
    {
        public long RoleID { get; set; }
        public ServerPermission GoodPermissions { get; set; }
        public ServerPermission BadPermissions { get; set; }
    }

    public class UserOverrideSTC
    {
        public long UserID { get; set; }
        public ServerPermission GoodPermissions { get; set; }
        public ServerPermission BadPermissions { get; set; }
    }

    public class RoleSTC : STC
    {
        public long ID { get; set; }
        public ColorType ColorType { get; set; }
        public string Color { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public long[] Members { get; set; } = [];
        public int Index { get; set; }
        public ServerPermission ServerPermissions { get; set; }
    }

    public class RolesSTC : STC
    {
        public RoleSTC[] Roles { get; set; } = [];
    }

    public class ServerFileInfoSTC : STC
    {
        public long ID { get; set; }
    }

    public class FileSTC
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public long Size { get; set; }
        public EncoderType Encoder { get; set; }
        public EncoderType NameEncoder { get; set; }
        public long Key { get; set; }
        public long NameKey { get; set; }
    }

    public class MessageSTC : STC
    {
        public long ID { get; set; }
        public long AuthorID { get; set; }
        public long? ProfileID { get; set; }
        public long ChannelID { get; set; }
        public DateTime Timestamp { get; set; }
        public string Context { get; set; }
        public long EncryptionKey { get; set; }
        public EncoderType EncoderType { get; set; }
        public FileSTC[] Files { get; set; } = [];
    }

    public class SocketBulkMessageSTC : STC
    {
        public MessageSTC[] Messages { get; set; }
    }

    public class SocketUserSTC : STC
    {
        public long ID { get; set; }
        public long? ServerProfile { get; set; }
        public long[] RoleIds { get; set; } = [];
        public UserStatus Status { get; set; }
        public long SelectedChannel { get; set; }
    }

    public class ProfileSTC : STC
    {
        public long ID { get; set; }
        public string DisplayName { get; set; }
        public PictureType? PictureType { get; set; }
        public long[] Controllers { get; set; } = [];
        public long[] RoleControllers { get; set; } = [];
    }

    public class ProfileListSTC : STC
    {
        public ProfileSTC[] Profiles { get; set; } = [];
    }

    [JsonSerializable(typeof(STC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class STCContext : JsonSerializerContext;
    [JsonSerializable(typeof(LoginSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class LoginSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(OfflineDataBlobSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class OfflineDataBlobSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(StorageInfoSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class StorageInfoSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(ServerInfoSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class ServerInfoSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(CategorySTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class CategorySTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(ChannelSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class ChannelSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(RoleSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class RoleSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(RolesSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class RolesSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(ServerFileInfoSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class ServerFileInfoSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(MessageSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class MessageSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(SocketBulkMessageSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class SocketBulkMessageSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(SocketUserSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class SocketUserSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(ProfileSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class ChannelProfileSTCContext : JsonSerializerContext;
    [JsonSerializable(typeof(ProfileListSTC)), JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower)]
    public partial class ProfileListSTCContext : JsonSerializerContext;
}
