using JacobTechEncryption.Enums;

namespace Lorvazo.net.Structures.Public
{
    /// <summary>
    /// A message in a public server's channel, its text decoded.
    /// </summary>
    public class SocketMessage
    {
        public PublicServer Server { get; internal set; }
        public long ID { get; internal set; }
        public long ChannelID { get; internal set; }
        public long AuthorID { get; internal set; }
        public long? ProfileID { get; internal set; }
        public DateTime TimeStamp { get; internal set; }
        public string Context { get; internal set; }
        public long EncryptionKey { get; internal set; }
        public EncoderType EncoderType { get; internal set; }
        public long[] FileIDs { get; internal set; }
        internal List<SocketFile> _Files { get; set; }
    }

    /// <summary>
    /// A file on a public server.
    /// </summary>
    public class SocketFile
    {
        public PublicServer Server { get; internal set; }
        public long ID { get; internal set; }
        public string Name { get; internal set; }
        public long Size { get; internal set; }
        public EncoderType Encoder { get; internal set; }
        public EncoderType NameEncoder { get; internal set; }
        public long Key { get; internal set; }
        public long NameKey { get; internal set; }
    }

    /// <summary>
    /// A user's own permissions in a category or channel.
    /// </summary>
    public class UserOverride
    {
        public long UserID { get; init; }
        public Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission GoodPermissions { get; init; }
        public Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission BadPermissions { get; init; }
    }

    /// <summary>
    /// A role's colour, as the server gives it (8 hex digits).
    /// </summary>
    public class Color
    {
        public Color(string Value) => this.Value = Value;
        public string Value { get; }
    }
}
