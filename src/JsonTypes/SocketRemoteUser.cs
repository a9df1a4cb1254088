using Lorvazo.net.Enums;
using Lorvazo.net.JsonTypes.BaseTypes;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes
{
    /// <summary>
    /// Represents a Lorvazo user which is remote to the current user.
    /// </summary>
    public class SocketRemoteUser : SocketUserBase
    {
        /// <summary>
        /// Represents if the remote user and the local client user are friends.
        /// </summary>
        [JsonPropertyName("friend_status")]
        [JsonInclude]
        public FriendStatus FriendStatus { get; internal set; }

        /// <summary>
        /// The DM channel between the user and the local client user.
        /// </summary>
        [JsonIgnore]
        public SocketDMChannel Channel { get; internal set; }

        /// <summary>
        /// Shallow copy: reference-typed members such as Channel point to the same objects in the
        /// clone, so changes made through either copy are shared.
        /// </summary>
        internal SocketRemoteUser Clone() => (SocketRemoteUser)MemberwiseClone();
    }
}
