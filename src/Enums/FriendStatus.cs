/*
 * Default value NotFriends is 0; Friends 1, PendingOut 2, PendingIn 3.
 */
namespace Lorvazo.net.Enums
{
    public enum FriendStatus
    {
        NotFriends,
        Friends,
        PendingOut,
        PendingIn,
    }
}
