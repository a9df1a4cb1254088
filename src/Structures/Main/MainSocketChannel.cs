using Lorvazo.net.Enums.Main;
using Lorvazo.net.Interfaces;
using Lorvazo.net.JsonTypes.WSS;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Lorvazo.net.Structures.Main
{
    /// <summary>
    /// A channel on the main server.
    /// </summary>
    public class MainSocketChannel : STC
    {
        [JsonPropertyName("id"), JsonInclude]
        public long Id { get; internal set; }
        [JsonPropertyName("type"), JsonInclude]
        public ChannelType Type { get; internal set; }
        [JsonPropertyName("members"), JsonInclude]
        public long[] MemberIdList { get; internal set; }
        [JsonIgnore]
        public MainServer Server { get; internal set; }
        [JsonIgnore]
        public IReadOnlyList<IUser> Members => MemberIdList.Select(m => (IUser)Server.GetUser<MainSocketUserBase>(m, CancellationToken.None).Result).ToList();

        /// <summary>
        /// Makes a new key for this channel and sends it to the other members, each encrypted with their public key.
        /// The key is an RSA private key: messages and files are AES-encrypted with it, file names RSA-encrypted.
        /// </summary>
        public async Task StartKeyProcessAsync(CancellationToken CancellationToken)
        {
            string key = JacobTechEncryption.Encryption.RSA.GenerateKeys().PrivateKey;
            Server.EncryptionHandler.SetChannelKey(Id, key);
            foreach (long member in MemberIdList.Where(m => m != Server.User.Id))
            {
                PublicKeyInfo[] keys = await Server.GetUserKeys(member, CancellationToken);
                Server.ServerOut.Send(JsonSerializer.Serialize(new WSSKeyExchange()
                {
                    channel = Id,
                    to = member,
                    key = Convert.ToBase64String(JacobTechEncryption.Encryption.RSA.Encrypt(Encoding.UTF8.GetBytes(key), Convert.ToBase64String(keys[0].Data), false))
                }));
            }
        }
    }

    [JsonSerializable(typeof(MainSocketDMChannel))]
    internal partial class MainSocketDMChannelContext : JsonSerializerContext;

    [JsonSerializable(typeof(MainSocketTextChannel))]
    internal partial class MainSocketTextChannelContext : JsonSerializerContext;

    [JsonSerializable(typeof(SocketBulkMessage))]
    internal partial class SocketBulkMessageContext : JsonSerializerContext;
}
