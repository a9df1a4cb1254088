/*
 * Fetches single messages, the channel icon and pages of messages for a text channel, and sends
 * messages with optional attachments, all through the channel's Server. Each fetched batch has its
 * messages linked to the Server and decrypted in parallel with the channel key from
 * Server.EncryptionHandler, and outgoing text and uploaded files are encrypted with that same key.
 * The icon is cached on disk under the channel id and downloaded only when the cached file is
 * missing. Server errors surface as plain Exceptions.
 */
using Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

namespace Lorvazo.net.Structures.Main
{
    public class MainSocketTextChannel : MainSocketChannel
    {
        public async Task<MainSocketMessage> GetMessage(long ID, CancellationToken CancellationToken)
        {
            return await Server.GetMessage(ID, CancellationToken);
        }
        public async Task<Stream> GetPicture(CancellationToken CancellationToken)
        {
            // The cache path is the ChannelIcons directory joined directly with the id, so the
            // download only runs when that file is absent, and GetResourceStream then reads it
            // back by the same id.
            if (!System.IO.File.Exists(Server.Storage.GetStorageDirectory(Enums.StorageDirectory.ChannelIcons) + Id))
                await Server.GetFromServer("SocketChannel/GetPicture", Server.Storage.GetStorageDirectory(Enums.StorageDirectory.ChannelIcons) + Id, CancellationToken, new KeyValuePair<string, string>("id", Id.ToString()));
            return Server.Storage.GetResourceStream(Enums.StorageDirectory.ChannelIcons, this.Id.ToString());
        }
        /// <summary>
        /// Message_Id is sent as "mostrecentid" to page from that message; count must lie in 1 to
        /// 200, so 0 or 201 throws before any request is made.
        /// </summary>
        public async Task<IReadOnlyList<MainSocketMessage>> GetMessages(long Message_Id, CancellationToken CancellationToken, int count = 50)
        {
            if (count > 200)
            {
                throw new Exception("You can not request more than 200 messages at a time");
            }
            if (count < 1)
            {
                throw new Exception("You must request at least 1 message");
            }
            var M = await Server.GetFromServer("SocketBulkMessage", SocketBulkMessageContext.Default.SocketBulkMessage, CancellationToken, new("channel_id", Id.ToString()), new("messages", count.ToString()), new("mostrecentid", Message_Id.ToString()));
            if (M is null)
            {
                throw new Exception("Invalid data from server");
            }
            // An Error with no value means success; any other response throws its ErrorMessage at
            // the end of the method.
            if (!M.Error.HasValue)
            {
                // This allows ten workers per processor, so 8 processors gives 80; the zero guard
                // keeps MaxDegreeOfParallelism positive, which ParallelOptions requires.
                int maxThreads = Environment.ProcessorCount * 10;
                if (maxThreads == 0)
                {
                    maxThreads = 1;
                }
                string? key = Server.EncryptionHandler.GetChannelKey(Id);
                // A missing Messages array is treated as an empty page, so the loop does nothing
                // and an empty list is returned.
                if (M.Messages is null)
                {
                    M.Messages = Array.Empty<MainSocketMessage>();
                }
                // Server is set on each message before decrypt is called on it, and all workers
                // share the same key string and cancellation token.
                Parallel.ForEach(M.Messages, new ParallelOptions { MaxDegreeOfParallelism = maxThreads }, i => { i.Server = Server; i.decrypt(key, CancellationToken); });
                // This drops the method's own reference to the key once every message has been
                // decrypted.
                key = null;
                return M.Messages.ToList().AsReadOnly();
            }
            throw new Exception(M.ErrorMessage);
        }
        /// <summary>
        /// This works like the paged overload but sends the channel as "id" with no starting
        /// message, and prints the download and decryption times to the console.
        /// </summary>
        public async Task<IReadOnlyList<MainSocketMessage>> GetMessages(CancellationToken CancellationToken, int count = 50)
        {
            if (count > 200)
            {
                throw new Exception("You can not request more than 200 messages at a time");
            }
            if (count < 1)
            {
                throw new Exception("You must request at least 1 message");
            }
            var startTime = DateTime.Now;
            var M = await Server.GetFromServer("SocketBulkMessage", SocketBulkMessageContext.Default.SocketBulkMessage, CancellationToken, new("id", Id.ToString()), new("messages", count.ToString()));
            Console.WriteLine($"Messages downloaded in {(DateTime.Now - startTime).TotalSeconds}");
            startTime = DateTime.Now;
            if (M is not null && !M.Error.HasValue)
            {
                int maxThreads = Environment.ProcessorCount * 10;
                if (maxThreads == 0)
                {
                    maxThreads = 1;
                }
                string? key = Server.EncryptionHandler.GetChannelKey(Id);
                if (M.Messages is null)
                {
                    M.Messages = Array.Empty<MainSocketMessage>();
                }
                Parallel.ForEach(M.Messages, new ParallelOptions { MaxDegreeOfParallelism = maxThreads }, i => { i.Server = Server; i.decrypt(key, CancellationToken); });
                key = null;
                Console.WriteLine($"Messages decrypted in {(DateTime.Now - startTime).TotalSeconds}");
                return M.Messages.ToList().AsReadOnly();
            }
            // Known error codes map to fixed or server-supplied messages; a null response has a
            // null Error, so it falls to the default arm.
            throw M?.Error switch
            {
                ErrorCode.InvalidToken => new Exception("Your current token is no longer valid"),
                ErrorCode.ServerError => new Exception("Error from server: " + M!.ErrorMessage),
                ErrorCode.InvalidPostData => new Exception(M!.ErrorMessage),
                ErrorCode.MissingHeader => new Exception("The header sent to the server was not found. This may be because you app is couropt or you are using the wron API version"),
                ErrorCode.Forbidden => new Exception("You are not allowed to do this request"),
                _ => new Exception(M?.Error.ToString())
            };
        }
        /// <summary>
        /// The text is UTF-8 encoded, AES-encrypted with the channel key and base64-encoded.
        /// Non-null files are then uploaded one at a time with the same key, and their ids are
        /// collected in order.
        /// </summary>
        public async Task<Task> SendMessage(string Message, CancellationToken CancellationToken, params File[]? Files)
        {
            var key = Server.EncryptionHandler.GetChannelKey(Id);
            var MessageCM = new MessageCTS()
            {
                Base64Context = Convert.ToBase64String(JacobTechEncryption.Encryption.AES.Encrypt(System.Text.Encoding.UTF8.GetBytes(Message), key)),
                ChannelID = Id,
                Profile = null,
                EncryptionKey = 0,
                Encoding = default
            };
            if (Files != null && Files.Length > 0)
            {
                List<long> ids = new();
                for (int i = 0, len = Files.Length; i < len; i++)
                {
                    File? file = Files[i];
                    if (file != null)
                    {
                        file.Server = Server;
                        ids.Add(await file.Upload(key, CancellationToken));
                        // This clears the uploaded entry in the caller's params array, so the
                        // array no longer holds the uploaded files after the call.
                        Files[i] = null;
                    }
                }
                MessageCM.Files = ids.ToArray();
            }
            STC? response = await Server.SendServer("socketmessage", MessageCM, MessageCTSContext.Default.MessageCTS, STCContext.Default.STC, CancellationToken);
            // An error whose message is "Server responded with empty data" is not thrown, so an
            // empty reply counts as success.
            if (response.Error.HasValue && response.ErrorMessage != "Server responded with empty data")
            {
                throw new Exception(response.ErrorMessage);
            }
            return Task.CompletedTask;
        }
    }
}
