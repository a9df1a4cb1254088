namespace Lorvazo.net.Enums.Main;

/// <summary>
/// Flags of special importance for devs or testers.
/// </summary>
[Flags]
public enum UserFlag : short
{
    /// <summary>
    /// Special flag for developers.
    /// </summary>
    Dev = 1 << 0,
    /// <summary>
    /// Special flag for users from the early stage of the application.
    /// </summary>
    Early = 1 << 1,
    /// <summary>
    /// Special flag for real users beta testing, and just devs.
    /// </summary>
    Tester = 1 << 2
}
