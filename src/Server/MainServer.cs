/*
 * Handles a client's session with the main server: it logs in or creates an account over HTTP,
 * then opens a web socket and waits for that socket to return a session token. Once the token
 * arrives it loads the signed-in user, sets their status to online, restores stored channel keys
 * from the offline data blob and uploads a fresh offline public key. Channels and users fetched
 * from the server are cached in chans and people; cached copies are returned first, and older
 * entries are replaced when a fresh copy arrives. DataFromServer sorts incoming socket messages by
 * type. It sets Token or Error for the login wait, decrypts messages, updates statuses and raises
 * the public events. Request methods block until CanRequest is set, and Both sets it after the
 * socket token arrives.
 */
using JacobTechEncryption.Enums;
using Lorvazo.net.Enums;
using Lorvazo.net.Enums.Main;
using Lorvazo.net.Interfaces;
using Lorvazo.net.JsonTypes;
using Lorvazo.net.JsonTypes.HTTP;
using Lorvazo.net.JsonTypes.WSS;
using Lorvazo.net.Structures.Main;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using Lorvazo.net.JsonTypes.BaseTypes;

namespace Lorvazo.net
{
    public class MainServer : Server
    {

        /// <summary>
        /// Calls Both without a display name or picture, so Both takes the Login request path.
        /// </summary>
        public void Login(string Username, string Password, CancellationToken CancellationToken)
        {
            this.Both(Username, Password, CancellationToken);
        }
        /// <summary>
        /// Both chooses the account-creation path only because pfp is non-null, so passing a null
        /// PFP sends a plain login instead.
        /// </summary>
        public void CreateAccount(string Username, string Password, string Displayname, string PFP, CancellationToken CancellationToken)
        {
            this.Both(Username, Password, CancellationToken, Displayname, PFP);
        }
        /// <summary>
        /// Shared login and account-creation flow. It runs synchronously by blocking on each task's
        /// Result, and it throws on every failure path instead of returning a status.
        /// </summary>
        private void Both(string Username, string Password, CancellationToken CancellationToken, string? Displayname = null, string? pfp = null)
        {
            // Starts key generation unless Generating is already set, then spins until Generated
            // is true, so MyPublicKey and the offline keys are ready before they are read below.
            if (!EncryptionHandler.Generating)
            {
                EncryptionHandler.GenerateKeys();
            }
            while (!EncryptionHandler.Generated)
            {
            }
            login = true;
            // The form carries our public key, the username RSA-encrypted with the server's public
            // key and then Base64-encoded, and the UTF-16 password bytes passed through
            // RemotePasswordEncrypt.
            var data = new List<KeyValuePair<string, string>>()
            {
                new("key", EncryptionHandler.MyPublicKey),
                new("email", Convert.ToBase64String(JacobTechEncryption.Encryption.RSA.Encrypt(Username, EncryptionHandler.ServerPublicKey, EncoderType.Base64_Url, false))),
                new("password", EncryptionHandler.RemotePasswordEncrypt(Encoding.Unicode.GetBytes(Password)))
            };
            if (File.Exists("LastPassVer.txt"))
            {
                if (int.TryParse(File.ReadAllText("LastPassVer.txt"), out int Ver))
                {
                    if (Ver < EncryptionHandler.PasswordVersion)
                    {
                        if (Ver >= 0)
                        {
                            data.Add(new("old_password", EncryptionHandler.RemotePasswordEncrypt(Encoding.Unicode.GetBytes(Password), Ver)));
                            data.Add(new("old_version", Ver.ToString()));
                        }
                    }
                }
            }
            LoginSTC token;
            // A non-null pfp sends CreateAccount, with the display name as the username field and
            // pfp as the upload path. Otherwise Login is sent. Both calls block on Result.
            if (pfp != null)
            {
                data.Add(new("username", Displayname));
                token = SendServer<LoginSTC>("CreateAccount", path: pfp, LoginSTCContext.Default.LoginSTC, CancellationToken, data.ToArray()).Result;
            }
            else
            {
                token = GetFromServer<LoginSTC>("Login", LoginSTCContext.Default.LoginSTC, CancellationToken, data.ToArray()).Result;
            }
            // Any error in the HTTP response stops the flow before the socket is opened.
            if (token.Error != null)
            {
                throw new Exception("Lorvazo appears to be down at the current moment: " + token.ErrorMessage);
            }
            // Both offline keys must exist here, because the public key is uploaded and the
            // private key is stored later in this method.
            if (EncryptionHandler.OfflinePrivateKey == null || EncryptionHandler.OfflinePublicKey == null)
            {
                throw new Exception("Something went wrong generating the offline keys");
            }
            login = false;
            if (token != null)
            {
                if (token.Error == null)
                {
                    ServerOut = new WebSocketSharp.WebSocket($"{(this.Secure ? "wss" : "ws")}://{this.Domain}/WSS/{this.ApiVersion}");
                    if (this.Secure)
                    {
                        // On secure connections only TLS 1.2 and 1.3 are allowed.
                        ServerOut.SslConfiguration.EnabledSslProtocols = System.Security.Authentication.SslProtocols.Tls12 | System.Security.Authentication.SslProtocols.Tls13;
                    }
                    // The message and error handlers are attached before Connect, so the login
                    // reply that DataFromServer turns into Token or Error is not missed.
                    ServerOut.OnMessage += DataFromServer;
                    // WaitTime is set to five seconds.
                    ServerOut.WaitTime = new TimeSpan(0, 0, 5);
                    ServerOut.OnError += this.ServerOut_OnError;
                    ServerOut.Connect();
                    // Hands the HTTP token to the socket. The socket's answer arrives in
                    // DataFromServer as either a Login message, which sets Token, or an Error
                    // message, which sets Error while Token is still null.
                    SendServerOld(new WSSLogin()
                    {
                        Token = token.Token
                    }, WSSLoginContext.Default.WSSLogin);
                    // Polls every 500 ms with no time limit, so the method blocks until the socket
                    // produces either Token or Error.
                    while (Token is null && Error is null)
                    {
                        Thread.Sleep(500);
                    }
                    if (!(Error is null))
                    {
                        throw new Exception(Error);
                    }
                    if (Token is null)
                    {
                        throw new Exception("Server did not send a token");
                    }
                    // Setting CanRequest releases the spin-waits in GetChannel, GetUser and
                    // GetMessage, which could not send requests before this point.
                    CanRequest = true;
                    // The user id is the first dot-separated segment of the token, Base64-decoded
                    // as UTF-8 text and parsed as a long. A segment that decodes to the text 123
                    // gives ID 123, while non-numeric text makes Convert throw.
                    var ID = Convert.ToInt64(Encoding.UTF8.GetString(Convert.FromBase64String(Token.Split('.')[0])));
                    // Goes through the cached GetUser, so a MainSocketAppUser already in people
                    // with this id is returned without a request.
                    User = GetUser<MainSocketAppUser>(ID, MainSocketAppUserContext.Default.MainSocketAppUser, CancellationToken).Result;
                    if (User is null || User.Error != null)
                    {
                        var ErrorText = "User was null";
                        if (User != null)
                        {
                            if (User.Error != null)
                            {
                                ErrorText = $"{User.Error}: {User.ErrorMessage}";
                            }
                        }
                        throw new Exception("Something went wrong getting your user infermation" + "\n" + ErrorText);
                    }
                    // The task returned by UpdateStatus is discarded. Only its exceptions, thrown
                    // when the server rejects the status, matter here.
                    _ = UpdateStatus(Lorvazo.Shared.PublicServers.V1.Enums.UserStatus.Online, CancellationToken).Result;
                    // The hash input is the lowercased username followed by the password, as
                    // UTF-16 bytes, so "Bob" and "bob" with the same password give the same Hash.
                    // This Hash keys every Storage entry below.
                    EncryptionHandler.Hash = EncryptionHandler.LocalPasswordEncrypt(Encoding.Unicode.GetBytes(Username.ToLower() + Password));
                    // Each blob entry is a JSON KeyExchange. A non-empty key is Base64 RSA
                    // ciphertext, which is decrypted with the private key stored as pkey at an
                    // earlier login. The result is decoded as UTF-16 and stored under the channel
                    // id.
                    var Blob = GetFromServer<OfflineDataBlobSTC>("Keys/GetOfflineData", OfflineDataBlobSTCContext.Default.OfflineDataBlobSTC, CancellationToken).Result;
                    if (Blob is not null)
                    {
                        if (Blob.Error is null)
                        {
                            if (Blob.Data is not null)
                            {
                                // A null blob, an error, null data or an empty array all skip key
                                // restoration without throwing.
                                if (Blob.Data.Length > 0)
                                {
                                    foreach (var key in Blob.Data)
                                    {
                                        var KeyData = JsonSerializer.Deserialize<KeyExchange>(key);
                                        if (KeyData != null)
                                        {
                                            if (!string.IsNullOrEmpty(KeyData.key))
                                            {
                                                Storage.SetResourceKey(StorageDirectory.ServerKeys, KeyData.channel.ToString(), EncryptionHandler.Hash, Encoding.Unicode.GetString(JacobTechEncryption.Encryption.RSA.Decrypt(Convert.FromBase64String(KeyData.key), Storage.GetResourceKeyRaw(StorageDirectory.ServerKeys, "pkey", EncryptionHandler.Hash), false)));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    File.WriteAllText("LastPassVer.txt", EncryptionHandler.PasswordVersion.ToString());
                    // Uses a separate HttpClient with the socket token in a token header.
                    // EnsureSuccessStatusCode throws on a non-2xx reply, so the new private key is
                    // never stored if the upload fails.
                    using var Sender = new HttpClient();
                    Sender.DefaultRequestHeaders.Add("token", Token);
                    Sender.PostAsync($"{(Secure ? "https" : "http")}://{Domain}/{ApiVersion}/Keys/SetOfflineKey", new StringContent(EncryptionHandler.OfflinePublicKey)).Result.EnsureSuccessStatusCode();
                    // pkey is overwritten only after the blob above was decrypted with the
                    // previous pkey. Moving this line earlier would make those stored keys
                    // undecryptable.
                    Storage.SetResourceKey(StorageDirectory.ServerKeys, "pkey", EncryptionHandler.Hash, EncryptionHandler.OfflinePrivateKey);
                    // Reads Members on each cached channel and discards the value, so only the
                    // property getter's own work happens.
                    foreach (MainSocketChannel a in chans)
                    {
                        _ = a.Members;
                    }
                    // The offline key pair is cleared from EncryptionHandler once it has been
                    // stored and uploaded.
                    EncryptionHandler.OfflinePublicKey = null;
                    EncryptionHandler.OfflinePrivateKey = null;
                }
                return;
            }
            throw new Exception(token?.ErrorMessage);
        }

        /// <summary>
        /// Channel cache shared by GetChannel, the DM lookups in GetUser, the friend methods and
        /// the socket handler. Unlike people, it is not locked.
        /// </summary>
        public List<MainSocketChannel> chans { get; } = new();
        /// <summary>
        /// Passes the domain, the API version and true to the base constructor. It is internal, so
        /// only this assembly can create instances.
        /// </summary>
        internal MainServer(string Domain, string API_Version) : base(Domain, API_Version, true)
        {
            
        }
        /// <summary>
        /// Put your Get info here for who has loged in
        /// </summary>
        public MainSocketAppUser User { get; internal set; }
        /// <summary>
        /// Sends the answer to a friend request. When the answer is yes and the server returns a
        /// channel, it fetches the DM channel and starts its key process. It always finishes by
        /// returning the other user, blocking on GetUser.
        /// </summary>
        public async Task<MainSocketRemoteUser> SendFriendResult(long user, bool answer, CancellationToken CancellationToken)
        {
            var data = await SendServer<FriendRequestResultOut, FriendRequestResult>("FriendRequestResult", new FriendRequestResultOut()
            {
                Id = user,
                Result = answer
            }, FriendRequestResultOutContext.Default.FriendRequestResultOut, FriendRequestResultContext.Default.FriendRequestResult, CancellationToken);
            // GetChannel already caches the channel it fetches, so the Contains check keeps a
            // second add from duplicating it.
            if (data?.Error == null && data?.ErrorMessage == null && answer && data.Channel != null)
            {
                var C = await GetChannel<MainSocketDMChannel>((long)data.Channel, MainSocketDMChannelContext.Default.MainSocketDMChannel, CancellationToken);
                // StartKeyProcessAsync is not awaited, so key setup runs on its own while this
                // method continues.
                C.StartKeyProcessAsync(CancellationToken);
                if (!chans.Contains(C))
                    chans.Add(C);
            }
            else if (data?.Error != null || data?.ErrorMessage != null)
            {
                // The message is built from Error's text, so a reply with only ErrorMessage set
                // throws with an empty message.
                throw new Exception(data?.Error.ToString());
            }
            return GetUser<MainSocketRemoteUser>(user, MainSocketRemoteUserContext.Default.MainSocketRemoteUser, CancellationToken).Result;
        }
        /// <summary>
        /// The code is hashed as SHA-256 over the UTF-16 bytes of its decimal text, then
        /// Base64-encoded. For example, code 42 hashes the bytes of "42".
        /// </summary>
        public async Task<MainSocketRemoteUser> SendFriendRequest(long code, CancellationToken CancellationToken)
        {
            var hashedCode = Convert.ToBase64String(JacobTechEncryption.Encryption.Hashing.SHA256(Encoding.Unicode.GetBytes(code.ToString()), null));
            var json = await SendServer<FriendRequest, FriendRequestResult>("FriendRequest", new JsonTypes.HTTP.FriendRequest()
            {
                code = hashedCode
            }, FriendRequestContext.Default.FriendRequest, FriendRequestResultContext.Default.FriendRequestResult, CancellationToken);
            // For any status other than Accepted, the four listed error codes throw. Other codes
            // fall through, and a returned channel is still fetched and cached.
            if (json.StatusCode != HttpStatusCode.Accepted)
            {
                if (json?.Error != null)
                {
                    switch (json.Error)
                    {
                        case Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.ExpiredOrInvalidToken:
                            throw new Exception("Your current token is no longer valid");
                        case Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.GenericServerSideError:
                            throw new Exception("Error from server: " + json.ErrorMessage);
                        case Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.JsonDeserializeError:
                            throw new Exception("The post data dent to the server is not the correct format. This may be because you app is couropt or you are using the wron API version");
                        case Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.Forbidden:
                            throw new Exception("You already have an outgoing request or the persone is not real");
                    }
                }
                if (json?.Channel != null)
                {
                    var C = await GetChannel<MainSocketDMChannel>((long)json.Channel, MainSocketDMChannelContext.Default.MainSocketDMChannel, CancellationToken);
                    C.StartKeyProcessAsync(CancellationToken);
                    if (!chans.Contains(C))
                        chans.Add(C);
                }
            }
            // The raw code is passed to GetUser as the user id. The channel in the reply decides
            // the status: Friends when present, PendingOut otherwise.
            var a = await GetUser<MainSocketRemoteUser>(code, MainSocketRemoteUserContext.Default.MainSocketRemoteUser, CancellationToken);
            if (json.Channel != null)
            {
                a.FriendStatus = FriendStatus.Friends;

            }
            else
            {
                a.FriendStatus = FriendStatus.PendingOut;
            }
            return a;
        }
        /// <summary>
        /// Gets a channel from the server
        /// </summary>
        /// <typeparam name="TChannel">The channel you want to Get</typeparam>
        /// <param name="Channel">The channel id</param>
        /// <returns>A basic channel</returns>
        /// <exception cref="NullReferenceException"></exception>
        public async Task<TChannel> GetChannel<TChannel>(long Channel, CancellationToken CancellationToken) where TChannel : MainSocketChannel, new()
        {
            // A throwaway instance's runtime type picks the JSON type info. The checks run DM,
            // group, text, then base, and the first match wins. The result is cast with as, so a
            // cached channel of another type comes back null.
            var a = new TChannel();
            if (a is MainSocketDMChannel)
            {
                a = await GetChannel<MainSocketDMChannel>(Channel, MainSocketDMChannelContext.Default.MainSocketDMChannel, CancellationToken) as TChannel;
            }
            else if (a is MainSocketGroupChannel)
            {
                a = await GetChannel<MainSocketGroupChannel>(Channel, MainSocketGroupChannelContext.Default.MainSocketGroupChannel, CancellationToken) as TChannel;
            }
            else if (a is MainSocketTextChannel)
            {
                a = await GetChannel<MainSocketTextChannel>(Channel, MainSocketTextChannelContext.Default.MainSocketTextChannel, CancellationToken) as TChannel;
            }
            else if (a is not null)
            {
                a = await GetChannel<MainSocketChannel>(Channel, MainSocketChannelContext.Default.MainSocketChannel, CancellationToken) as TChannel;
            }
            else
            {
                throw new NullReferenceException(nameof(TChannel));
            }
            return a;
        }
        /// <summary>
        /// Gets a channel from the server
        /// </summary>
        /// <typeparam name="TChannel">The channel you want to Get</typeparam>
        /// <param name="id">The channel id</param>
        /// <param name="Json"></param>
        /// <returns>A basic channel</returns>
        internal async Task<TChannel> GetChannel<TChannel>(long id, JsonTypeInfo<TChannel> Json, CancellationToken CancellationToken) where TChannel : MainSocketChannel, new()
        {
            //Check for in memory version first
            if (chans.Count > 0)
            {
                // When the id is cached, this returns the first cached entry of type TChannel. If
                // the id is cached only under a different type, First throws
                // InvalidOperationException instead of fetching.
                if (chans.Any(s => s.Id == id))
                {
                    return chans.Where(s => s is TChannel && s.Id == id).First() as TChannel;
                }
            }
            //Ensure the we don't try to request before everything loads
            while (!CanRequest) ;
            // Spin-waits on CanRequest before this point, then requests SocketChannel/Get/{id}.
            var request = await GetFromServer<TChannel>($"SocketChannel/Get/{id}", Json, CancellationToken);
            if (request is null)
            {
                // A null response throws before the cache is touched.
                throw new Exception("Something was wrong with the server responce");
            }
            if (request.Error == null)
            {
                if (chans.Count > 0)
                {
                    // Every cached entry with this id is removed before the new one is added, so
                    // chans holds at most one channel per id after a fetch.
                    if (chans.Any(s => s.Id == request.Id))
                    {
                        foreach (var item in chans.Where(s => s.Id == request.Id).ToList())
                        {
                            chans.Remove(item);
                        }
                    }
                }
                // Server is set so the channel can make its own calls back through this instance.
                request.Server = this;
                chans.Add(request);
                return request;

            }
            else
            {
                // Server error codes become exceptions with readable text. WrongServerOrBadUrl and
                // MissingOptionalData pass the server's own message through.
                switch (request.Error)
                {
                    case Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.ExpiredOrInvalidToken:
                        throw new Exception("Your current token is no longer valid");
                    case Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.Forbidden:
                        throw new Exception("The server rejected your request");
                    case Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.GenericServerSideError:
                        throw new Exception("Error from server: " + request.ErrorMessage);
                    case Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.WrongServerOrBadUrl:
                    case Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.MissingOptionalData:
                        throw new Exception(request.ErrorMessage);
                    default:
                        throw new Exception("Unknown data: '" + request.ErrorMessage + "'");
                }
            }
        }

        /// <summary>
        /// Raised for each decrypted Message_Create. The handler's task is not awaited.
        /// </summary>
        public event Func<MainSocketMessage, Task>? MessageReceived;
        public event Func<MainSocketRemoteUser, Task>? ReceivedFriendRequest;
        public event Func<MainSocketRemoteUser, bool, Task>? FriendRequestResult;
        /// <summary>
        /// Receives the user's old state (a clone carrying the before status) and the live cached
        /// user carrying the after status.
        /// </summary>
        public event Func<MainSocketRemoteUser, MainSocketRemoteUser, Task>? StatusUpdate;
        /// <summary>
        /// Gets the user info from the server
        /// </summary>
        /// <typeparam name="Tuser"></typeparam>
        /// <param name="UserID"></param>
        /// <returns></returns>
        /// <exception cref="NullReferenceException"></exception>
        public Task<Tuser> GetUser<Tuser>(long UserID, CancellationToken CancellationToken) where Tuser : MainSocketUserBase, new()
        {
            // Uses the same runtime-type dispatch as GetChannel. It blocks on Result and wraps the
            // user in an already completed task, so awaiting it gives no concurrency.
            var a = new Tuser();
            if (a is MainSocketAppUser)
            {
                a = GetUser<MainSocketAppUser>(UserID, MainSocketAppUserContext.Default.MainSocketAppUser, CancellationToken).Result as Tuser;
            }
            else if (a is MainSocketRemoteUser)
            {
                a = GetUser<MainSocketRemoteUser>(UserID, MainSocketRemoteUserContext.Default.MainSocketRemoteUser, CancellationToken).Result as Tuser;
            }
            else if (a is not null)
            {
                a = GetUser<MainSocketUserBase>(UserID, MainSocketUserBaseContext.Default.MainSocketUserBase, CancellationToken).Result as Tuser;
            }
            else
            {
                throw new NullReferenceException(nameof(Tuser));
            }
            return Task.FromResult(a);
        }
        /// <summary>
        /// Gets the message from the server
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<MainSocketMessage> GetMessage(long id, CancellationToken CancellationToken)
        {
            while (!CanRequest) ;
            // Spin-waits on CanRequest, then sends msg_id as a query value. The returned message
            // is decrypted with the key stored for its channel before it is returned.
            var a = await GetFromServer<MainSocketMessage>("socketmessage", MainSocketMessageContext.Default.MainSocketMessage, CancellationToken, new KeyValuePair<string, string>("msg_id", id.ToString()));
            if (a != null)
            {
                a.Server = this;
                a.decrypt(EncryptionHandler.GetChannelKey(a.ChannelID), CancellationToken);
                return a;
            }
            throw new Exception("Server did not return a message");
        }
        /// <summary>
        /// Sets the user's status on the server and then on User. It returns a Task whose inner
        /// task is always already completed.
        /// </summary>
        public async Task<Task> UpdateStatus(Lorvazo.Shared.PublicServers.V1.Enums.UserStatus Status, CancellationToken CancellationToken)
        {
            var Responce = await SendServer<Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.StatusUpdateCTS, Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP.STC>("SocketUserProfile/Status", new Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.StatusUpdateCTS()
            {
                Status = Status
            }, Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.StatusUpdateCTSContext.Default.StatusUpdateCTS, Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP.STCContext.Default.STC, CancellationToken);
            if (Responce.Error != null)
            {
                // Throws only when Error is set and the status code falls outside 200–299. An
                // error reply with status 200 still updates User.Status below.
                if ((int)Responce.StatusCode < 200 || (int)Responce.StatusCode > 299)
                {
                    if (Responce?.ErrorMessage != null)
                    {
                        throw new Exception(Responce.ErrorMessage);
                    }
                    if (Responce?.Error != null)
                    {
                        throw new Exception(((int)Responce.Error).ToString());
                    }
                    throw new Exception("Something went worng");
                }
            }
            this.User.Status = Status;
            return Task.CompletedTask;
        }
        internal async Task<Tuser> GetUser<Tuser>(long UserId, JsonTypeInfo<Tuser> Json, CancellationToken CancellationToken) where Tuser : MainSocketUserBase, new()
        {
            // people is locked around each read and write, but not across the network request, so
            // two lookups for the same id can both fetch.
            lock (people)
            {
                if (people.Count > 0)
                {
                    if (people.Any(s => s is Tuser && s.Id == UserId))
                    {
                        var a = people.Where(s => s is Tuser && s.Id == UserId).Cast<Tuser>().FirstOrDefault();
                        // A cached remote user with no channel is linked to a DM channel whose
                        // member list contains this id. The loop does not stop at the first match,
                        // so the last match in chans wins.
                        if (a is MainSocketRemoteUser known)
                        {
                            if (known.Channel == null)
                            {
                                foreach (MainSocketDMChannel Dm in chans.OfType<MainSocketDMChannel>())
                                {
                                    if (Dm.Type == ChannelType.DM && Dm.Id != 0 && Dm.MemberIdList != null)
                                    {
                                        if (Dm.MemberIdList.Any(s => s == UserId))
                                        {
                                            known.Channel = Dm;

                                        }
                                    }
                                }
                            }
                        }
                        return a;
                    }
                }
            }
            while (!CanRequest) ;
            // Sends the id as a query value to socketuser. A null reply throws before people is
            // changed.
            var request = await GetFromServer<Tuser>("socketuser", Json, CancellationToken, new KeyValuePair<string, string>("id", UserId.ToString()));
            if (request is null)
            {
                throw new Exception("Server did not return a user");
            }
            lock (people)
            {
                if (people.Count > 0)
                {
                    if (people.Any(s => s.Id == UserId))
                    {
                        // Stale entries with this id are removed whatever their type, so a fetch
                        // of one user type replaces a cached entry of another.
                        foreach (var a in people.Where(s => s.Id == UserId).ToList())
                        {
                            people.Remove(a);
                        }
                    }
                }
            }
            request.Server = this;
            // Newly fetched remote users get the same DM channel linking as cached ones, before
            // they are added to people.
            if (request is MainSocketRemoteUser remote)
            {
                if (remote.Channel == null)
                {
                    foreach (MainSocketDMChannel Dm in chans.OfType<MainSocketDMChannel>())
                    {
                        if (Dm.Type == ChannelType.DM && Dm.Id != 0 && Dm.MemberIdList != null)
                        {
                            if (Dm.MemberIdList.Any(s => s == UserId))
                            {
                                remote.Channel = Dm;
                            }
                        }
                    }
                }
            }
            lock (people)
            {
                people.Add(request);
            }
            return request;

        }

        /// <summary>
        /// Socket message handler. Each text frame is first read as IncomingWSS to get its Type,
        /// then deserialized again as the matching type. Any exception is passed to Exception, so
        /// none reaches the socket library.
        /// </summary>
        private void DataFromServer(object? sender, WebSocketSharp.MessageEventArgs e)
        {
            // Ping frames carry no data and are ignored.
            if (e.IsPing)
            {
                return;
            }
            try
            {
                Console.WriteLine("From Server: {0} chars", e.Data?.Length);
                var Responce = JsonSerializer.Deserialize<IncomingWSS>(e.Data, IncomingWSSContext.Default.IncomingWSS);
                switch (Responce?.Type)
                {
                    case DataType.Login:
                        Console.WriteLine("Pre auth");
                        // Setting Token ends the wait loop in Both.
                        var Login = JsonSerializer.Deserialize<WSSLogin>(e.Data, WSSLoginContext.Default.WSSLogin);
                        Token = Login.Token;
                        Console.WriteLine("Token received");
                        break;
                    case DataType.Error:
                        // Before the token arrives, an error is stored in Error so that Both
                        // throws it. After the token arrives, errors go to Exception.
                        if (Token == null)
                        {
                            Error = Responce.Error;
                        }
                        else
                        {
                            Exception(new Exception(Responce.Error));
                        }
                        break;
                    case DataType.Message_Create:
                        // The message is deserialized and decrypted only when a handler is
                        // subscribed.
                        if (MessageReceived != null)
                        {
                            var msg = JsonSerializer.Deserialize<MainSocketMessage>(e.Data);
                            if (msg != null)
                            {
                                msg.Server = this;
                                msg.decrypt(EncryptionHandler.GetChannelKey(msg.ChannelID), CancellationToken.None);
                                MessageReceived(msg);
                            }
                        }
                        break;
                    case DataType.Status_Update:
                        var status = JsonSerializer.Deserialize<JsonTypes.StatusUpdate>(e.Data);
                        if (status != null)
                        {
                            // The cached user is updated in place to the after status. A clone
                            // carrying the before status is built as the old value for
                            // StatusUpdate.
                            var user = GetUser<MainSocketRemoteUser>(status.id, MainSocketRemoteUserContext.Default.MainSocketRemoteUser, CancellationToken.None).Result;
                            user.Status = status.after;
                            var old = user.Clone();
                            old.Status = status.before;
                            StatusUpdate?.Invoke(old, user);
                        }
                        break;
                    case DataType.Friend_Request:
                        if (ReceivedFriendRequest != null)
                        {
                            // The request's Id is resolved to a remote user, through the cache or
                            // the server, before the event is raised.
                            var Req = JsonSerializer.Deserialize<FriendRequest>(e.Data, FriendRequestContext.Default.FriendRequest);
                            if (Req != null)
                            {
                                ReceivedFriendRequest(GetUser<MainSocketRemoteUser>(Req.Id, MainSocketRemoteUserContext.Default.MainSocketRemoteUser, CancellationToken.None).Result);
                            }
                        }
                        break;
                    case DataType.Friend_Request_Result:
                        var ReqRes = JsonSerializer.Deserialize<JsonTypes.FriendRequestResult>(e.Data);
                        if (ReqRes != null)
                        {
                            // The reply is acted on only when the channel, user id and result are
                            // all present. Otherwise it is dropped without an event.
                            if (ReqRes.Channel != null && ReqRes.Id != null && ReqRes.Result != null)
                            {
                                // The DM channel is fetched and cached before the friend is looked
                                // up, so the friend's GetUser call can link the user to that
                                // channel.
                                var Chan = GetChannel<MainSocketDMChannel>((long)ReqRes.Channel, MainSocketDMChannelContext.Default.MainSocketDMChannel, CancellationToken.None).Result;
                                if (!chans.Contains(Chan))
                                    chans.Add(Chan);
                                var Friend = GetUser<MainSocketRemoteUser>((long)ReqRes.Id, MainSocketRemoteUserContext.Default.MainSocketRemoteUser, CancellationToken.None).Result;

                                if (FriendRequestResult != null)
                                {
                                    FriendRequestResult(Friend, (bool)ReqRes.Result);
                                }
                            }
                        }
                        break;
                    case DataType.Key_Exchange:
                        // The key is Base64 RSA ciphertext, decrypted with myPrivateKey and
                        // decoded as UTF-8 before it is stored for the channel. Failures go to
                        // Exception like other errors.
                        try
                        {
                            var a = JsonSerializer.Deserialize<KeyExchange>(e.Data);
                            if (a != null)
                            {
                                EncryptionHandler.SetChannelKey(a.channel, Encoding.UTF8.GetString(JacobTechEncryption.Encryption.RSA.Decrypt(Convert.FromBase64String(a.key), EncryptionHandler.myPrivateKey, false)));
                            }
                        }
                        catch (Exception ex)
                        {
                            Exception(ex);
                        }
                        break;
                    default:
                        // Unrecognised types, including a null Type from unparsable data, are only
                        // logged to the console.
                        Console.WriteLine("Unknown");
                        break;

                }
            }
            catch (Exception ex)
            {
                Exception(ex);
            }
        }
    }
}
