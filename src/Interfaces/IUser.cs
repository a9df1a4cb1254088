using Lorvazo.net.Structures;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.net.Interfaces;

/// <summary>
/// The data that's shared between multiple users.
/// </summary>
public interface IUser
{
    /// <summary>
    /// Numeric Id of the user.
    /// </summary>
    long Id { get; }
    /// <summary>
    /// Status of the user.
    /// </summary>
    UserStatus Status { get; }

    /// <summary>
    /// Fetches a user's public key and the time when they generated that key.
    /// </summary>
    /// <param name="CancellationToken">Optional cancellation token.</param>
    /// <returns>An array of PublicKeyInfo containing the timestamp and key, ordered by the most recent. The first two entries, or the first entry, are the most modern keys.</returns>
    /// <exception cref="InvalidOperationException">Thrown if the server is not initialized.</exception>
    /// <exception cref="UnauthorizedAccessException">Thrown if the request fails with a 403 Forbidden status.</exception>
    /// <exception cref="HttpRequestException">Thrown for other HTTP errors.</exception>
    /// <exception cref="JsonException">Thrown if deserialization fails.</exception>
    Task<PublicKeyInfo[]> GetUserKeys(CancellationToken CancellationToken);
}
