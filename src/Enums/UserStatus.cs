/*
 * Lists user presence states, each pinned to an explicit short value.
 */
namespace Lorvazo.net.Enums;
public enum UserStatus : short
{
    Offline         = 0,
    Online          = 1,
    Idle            = 2,
    DoNotDisturb    = 3,
    Invisible       = 4
}
