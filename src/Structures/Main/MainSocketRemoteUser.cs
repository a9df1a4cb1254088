/*
 * Holds a remote user's JSON-read friend status and a DM channel, and can make shallow copies.
 */
using System.Text.Json.Serialization;
using Lorvazo.net.Enums.Main;

namespace Lorvazo.net.Structures.Main;

public class MainSocketRemoteUser : MainSocketUserBase {
    [JsonPropertyName("friend_status"), JsonInclude]
    public FriendStatus FriendStatus { get; internal set; }
    public MainSocketDMChannel Channel { get; internal set; }

    /// <summary>
    /// Shallow copy, so the clone shares the same Channel object.
    /// </summary>
    internal MainSocketRemoteUser Clone() => (MainSocketRemoteUser)MemberwiseClone();
}
