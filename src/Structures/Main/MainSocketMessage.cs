/*
 * Represents a chat message from a main server, filled from JSON and then decrypted in place.
 * decrypt turns the base64 AES ciphertext in Context into UTF-8 text using the given key. It then
 * passes the same key and the message's Server to each attached file before calling that file's
 * decrypt. GetAuthor resolves AuthorID to a user.
 */
using JacobTechEncryption.Encryption;
using Lorvazo.net.Interfaces;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using System;
using System.Text;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvazo.net.Structures.Main
{
    public class MainSocketMessage : STC
    {
        public MainServer Server { get; internal set; }
        [JsonPropertyName("id"), JsonInclude] public long Id { get; internal set; }
        [JsonPropertyName("user_id"), JsonInclude] public long AuthorID { get; internal set; }
        [JsonPropertyName("content"), JsonInclude] public string Context { get; internal set; }
        [JsonPropertyName("channel_id"), JsonInclude] public long ChannelID { get; internal set; }
        [JsonPropertyName("files"), JsonInclude] public File[] Files { get; internal set; }


        public async Task<IUser> GetAuthor(CancellationToken CancellationToken)
        {
            // When the connected user wrote the message, its own user object is returned and no
            // lookup is made.
            if (Server.User.Id != AuthorID)
            {
                return await Server.GetUser<MainSocketUserBase>(AuthorID, CancellationToken);
            }
            return Server.User;
        }

        internal void decrypt(string key, CancellationToken CancellationToken)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException(nameof(key));
            }

            // Context must still hold base64 ciphertext here. A second call would try to
            // base64-decode plaintext and fail.
            Context = Encoding.UTF8.GetString(AES.Decrypt(Convert.FromBase64String(this.Context), key));
            if (Files != null && Files.Length > 0)
            {
                for (int i = 0; i < Files.Length; i++)
                {
                    Files[i].key = key;
                    Files[i].Server = Server;
                    Files[i].decrypt();
                }
            }
        }
    }
}
