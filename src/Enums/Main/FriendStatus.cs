namespace Lorvazo.net.Enums.Main;

/// <summary>
/// All types of friend status between 2 users.
/// </summary>
public enum FriendStatus
{
    /// <summary>
    /// When the 2 users aren't friends and no friend requests are pending.
    /// </summary>
    NotFriends,
    /// <summary>
    /// When the 2 users are friends.
    /// </summary>
    Friends,
    /// <summary>
    /// Friend request has been sent by "you" to the other user.
    /// </summary>
    PendingOut,
    /// <summary>
    /// Friend request has been received by "you" from the other user.
    /// </summary>
    PendingIn
}
