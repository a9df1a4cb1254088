namespace Lorvazo.net.Enums;

/// <summary>
/// Sets how the Cache should be handled during the session.
/// </summary>
public enum CacheMode : byte
{
    /// <summary>
    /// Do not use the Cache.
    /// </summary>
    None,
    /// <summary>
    /// Use the Cache, but make sure that its encrypted with
    /// the logged in user's encryption.
    /// </summary>
    Encrypted,
    /// <summary>
    /// Use the Cache, but do not encrypt it when saving to the disk.
    /// </summary>
    Unencrypted
}
