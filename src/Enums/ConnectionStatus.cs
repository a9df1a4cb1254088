namespace Lorvazo.net.Enums;

/// <summary>
/// Status reports on a connection to a lorvazo server.
/// </summary>
public enum ConnectionStatus
{
    /// <summary>
    /// If an Exception was thrown trying to connect to a Lorvazo Server.
    /// </summary>
    FailedToConnect,
    /// <summary>
    /// If the connection to a server was closed abruptly.
    /// </summary>
    CommunicationError,
    /// <summary>
    /// When the login failed to authorize the user on a server.
    /// </summary>
    FailedToLogin,
    /// <summary>
    /// When the application has connected to the server but has not logged in yet.
    /// </summary>
    ConnectedNotLoggedIn,
    /// <summary>
    /// Once the application logs into the server.
    /// </summary>
    LoggedIn
}
