using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes;

/// <summary>
///     Sent after successfully establishing handshake.
/// </summary>
internal class KeyExchange
{
    /// <summary>
    /// The Channel being used.
    /// </summary>
    public long channel { get; set; }

    /// <summary>
    /// A unique stepping number generated on a per-channel basis.
    /// </summary>
    public long id { get; set; }

    /// <summary>
    /// The exchanged key.
    /// RSA if this is from Server to Client, AES if  Client to Server.
    /// </summary>
    public string key { get; set; }

    /// <summary>
    /// The client who is being sent the key.
    /// Not sent from server to client.
    /// </summary>
    public long? to { get; set; }
}
