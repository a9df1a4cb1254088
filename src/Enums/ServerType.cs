namespace Lorvazo.net.Enums;

/// <summary>
/// Defines what type of server is being signed into.
/// </summary>
public enum ServerType : byte
{
    /// <summary>
    /// Signals a main server with base data.
    /// </summary>
    Public = 0,
    /// <summary>
    /// The type of server that the user has direct controll over.
    /// </summary>
    Main = 1,
    /// <summary>
    /// Type used strictly by the server itself to represent itself as a user.
    /// </summary>
    PublicSub = 2,
    /// <summary>
    /// Used strictly by the client to fetch a sub server from a main server.
    /// </summary>
    MainSub = 3
}
