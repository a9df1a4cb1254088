namespace Lorvazo.net.Enums;

/// <summary>
/// The storage directories used by the cache.
/// </summary>
public enum StorageDirectory : byte
{
    /// <summary>
    /// Directory: serverInfo
    /// </summary>
    ServerInfo,
    /// <summary>
    /// Directory: ServerAssets
    /// </summary>
    ServerAssets,
    /// <summary>
    /// Directory: ChannelKeys
    /// </summary>
    ChannelKeys,
    /// <summary>
    /// Directory: ServerKeys
    /// </summary>
    ServerKeys,
    /// <summary>
    /// Directory: Avatars
    /// </summary>
    Avatars,
    /// <summary>
    /// Directory: Icons
    /// </summary>
    ChannelIcons,
    /// <summary>
    /// Directory: Content
    /// </summary>
    Messages,
    /// <summary>
    /// Directory: Storage
    /// </summary>
    StorageInfo,
    /// <summary>
    /// Directory: Files
    /// </summary>
    Files,
    /// <summary>
    /// Directory: ProfileAvatars
    /// </summary>
    ProfileAvatars
}
