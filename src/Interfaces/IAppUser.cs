using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.net.Interfaces;

/// <summary>
/// The user that has logged onto a server.
/// </summary>
public interface IAppUser : IUser
{
    /// <summary>
    /// Contains the error code if the login didn't succeed.
    /// </summary>
    ErrorCode? Error { get; }
    /// <summary>
    /// Description message on why the login failed.
    /// </summary>
    string ErrorMessage { get; }
    /// <summary>
    /// The username that the logged in user is using to identify themselves.
    /// </summary>
    string Username { get; }

}
