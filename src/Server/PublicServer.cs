/*
 * Connects a client to one public chat server and keeps a local copy of what the server tells it.
 * GetServer probes the server over HTTP, falls back to cached alternate servers when the probe
 * fails, and returns an instance that is connected but not logged in. Login, CreateAccount and
 * LoginViaToken all go through All, which waits for key generation, authenticates over HTTP, opens
 * a WebSocket and then finishes offline-storage and key setup on a background task. The getters
 * fill the chans, cats, roles, profiles and people caches, and DataFromServer applies pushed
 * updates to those same caches. Most getters spin until All sets CanRequest, so they should not be
 * called before a login completes.
 */
using Lorvazo.net.Enums;
using Lorvazo.net.Interfaces;
using Lorvazo.net.JsonTypes;
using Lorvazo.net.JsonTypes.BaseTypes;
using Lorvazo.net.JsonTypes.WSS;
using Lorvazo.net.Structures;
using Lorvazo.net.Structures.Public;
using Lorvazo.Shared.PublicServers.V1;
using Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.Shared;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using JacobTechEncryption.Encryption;
using JacobTechEncryption.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using UserStatus = Lorvazo.Shared.PublicServers.V1.Enums.UserStatus;
using PictureType = Lorvazo.Shared.PublicServers.V1.Enums.PictureType;
using ErrorCode = Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode;
using DataType = Lorvazo.Shared.PublicServers.V1.Enums.DataType;
using File = System.IO.File;
using WebSocketSharp;

namespace Lorvazo.net
{
    /// <summary>
    /// Instances come only from GetServer because the constructor is private, so every server
    /// object has already been probed and had its name, picture type and WebSocket address set.
    /// </summary>
    public class PublicServer : Server
    {
        /// <summary>
        /// Passes Password and leaves Displayname and pfp null, so All takes the plain login path
        /// against the "SocketAccount" endpoint.
        /// </summary>
        public async Task<bool> Login(string Username, string Password, CancellationToken CancellationToken) => await All(Username, CancellationToken, Password);
        /// <summary>
        /// Passing PFP makes All upload it with the account data, which sends the request through
        /// the file-sending overload of SendServer and adds the display name.
        /// </summary>
        public async Task<bool> CreateAccount(string Username, string Password, string DisplayName, string PFP, CancellationToken CancellationToken) => await All(Username, CancellationToken, Password, DisplayName, PFP);
        /// <summary>
        /// The session token is passed in the Username slot with no password, so All labels it
        /// "token" and calls "SocketAccount/AccessToken" instead of the password login.
        /// </summary>
        internal async Task<bool> LoginViaToken(string SessionToken)
        {
            Console.WriteLine("Starting Auto Login:");
            // CancellationToken.None is used, so an automatic login cannot be cancelled by the
            // caller.
            var Success = await All(SessionToken, CancellationToken.None);
            Console.WriteLine("Auto Login " + (Success ? "Successful" : "Failed"));
            return Success;
        }
        /// <summary>
        /// Returns false only when the HTTP login reports an error; failures after that point, such
        /// as a WebSocket error or a missing token, are thrown as exceptions. The returned true
        /// means the user record is loaded, while storage and key setup are still running on a
        /// background task.
        /// </summary>
        private async Task<bool> All(string Username, CancellationToken CancellationToken, string? Password = null, string? Displayname = null, string? pfp = null)
        {
            var start = DateTime.UtcNow;
            Console.WriteLine("Encryption: " + DateTime.UtcNow.Subtract(start).ToString("g"));
            // GetServer may already have started generation on its own thread, so keys are only
            // generated here when nothing is generating yet; both the request below and the
            // offline-key step need them.
            if (!EncryptionHandler.Generating)
                EncryptionHandler.GenerateKeys();
            // Blocks the calling thread in 200 ms steps rather than awaiting, so an async caller's
            // thread is held until the keys exist.
            while (!EncryptionHandler.Generated)
                Thread.Sleep(200);
            Console.WriteLine("Encryption 2: " + DateTime.UtcNow.Subtract(start).ToString("g"));
            // Collects the name, message and exception of each background step that fails, so one
            // failing step does not stop the later ones and all failures are printed together at
            // the end.
            List<Tuple<string, string, Exception>> FailedSystems = [];
            login = true;
            LoginSTC? request;
            // The identifier is RSA-encrypted with the server public key that GetServer
            // downloaded, and its form field is named "token" on the token path and "username"
            // otherwise.
            List<KeyValuePair<string, string>> post =
            [
                new("key", EncryptionHandler.MyPublicKey),
                new(Password is null ? "token" : "username", Convert.ToBase64String(RSA.Encrypt(Username, EncryptionHandler.ServerPublicKey)))
            ];
            // The password is only sent for password logins and account creation; on the token
            // path nothing proves identity except the encrypted token.
            if (Password is not null)
                post.Add(new("password", EncryptionHandler.RemotePasswordEncrypt(Generic.Encoders[(int)EncoderType.Unicode].GetBytes(Password))));
            // Sends the password a second time under an older scheme when the stored version is
            // between 0 and one below the current PasswordVersion. For example a file containing
            // "2" with PasswordVersion 3 adds old_password encrypted with version 2 and
            // old_version "2"; a value of 3 or more, a negative value or unreadable text adds
            // nothing.
            if (Password is not null && File.Exists("LastPassVer.txt") && int.TryParse(File.ReadAllText("LastPassVer.txt"), out int Version) && Version < EncryptionHandler.PasswordVersion && Version >= 0)
            {
                post.Add(new("old_password", EncryptionHandler.RemotePasswordEncrypt(Encoding.Unicode.GetBytes(Password!), Version)));
                post.Add(new("old_version", Version.ToString()));
            }
            // A non-null pfp selects account creation; Displayname is dereferenced with the
            // null-forgiving operator, so callers must supply it on this path.
            if (pfp is not null)
            {
                post.Add(new("displayname", Displayname!));
                request = await SendServer<LoginSTC>("SocketAccount", pfp, LoginSTCContext.Default.LoginSTC, CancellationToken, [.. post]);
            }
            else request = await GetFromServer<LoginSTC>(Password is null ? "SocketAccount/AccessToken" : "SocketAccount", LoginSTCContext.Default.LoginSTC, CancellationToken, [.. post]);
            Console.WriteLine("Account Result: " + DateTime.UtcNow.Subtract(start).ToString("g"));
            // A login error leaves the instance in FailedToLogin and returns false without opening
            // the WebSocket.
            if (request.Error is not null)
            {
                ConnectionStatus = ConnectionStatus.FailedToLogin;
                Console.WriteLine(request.ErrorMessage);
                return false;
            }
            // The offline key pair is read later by the background task to register the public
            // half and store the private half, so the login stops here if generation did not
            // produce both.
            if (EncryptionHandler.OfflinePrivateKey is null || EncryptionHandler.OfflinePublicKey is null)
                throw new Exception("Something went wrong generating the offline keys");
            login = false;
            if (request is not null)
            {
                if (request.Error is null)
                {
                    // Opens the WebSocket at the address GetServer stored in wssurl; every message
                    // from it is routed to DataFromServer.
                    ServerOut = new(wssurl, Array.Empty<string>());
                    ServerOut.SslConfiguration.EnabledSslProtocols = System.Security.Authentication.SslProtocols.Tls12
                    | System.Security.Authentication.SslProtocols.Tls13;
                    ServerOut.OnMessage += DataFromServer;
                    ServerOut.WaitTime = new(0, 0, 5);
                    // With EmitOnPing set, ping frames also reach OnMessage, which is why
                    // DataFromServer returns early for them.
                    ServerOut.EmitOnPing = true;
                    ServerOut.OnError += ServerOut_OnError;
                    ServerOut.Connect();
                    Console.WriteLine("WSS Connection: " + DateTime.UtcNow.Subtract(start).ToString("g"));
                    // The HTTP token is handed to the WebSocket; the server's reply is handled by
                    // the Login case of DataFromServer, which stores the session token on disk and
                    // sets Token.
                    SendServer(Lorvazo.Shared.PublicServers.V1.Enums.DataType.Login, new WSSLogin() { Token = request.Token });
                    while (Token is null && Error is null) Thread.Sleep(200);
                    // The polling loop above ends either when Token arrives or when Error becomes
                    // non-null, and an error is rethrown here as the login result.
                    if (Error is not null) throw new Exception(Error);
                    Console.WriteLine("WSS Login: " + DateTime.UtcNow.Subtract(start).ToString("g"));
                    if (Token is null) throw new Exception("Server did not send a token");
                    // Setting CanRequest releases the spin-waits in the getters; it has to happen
                    // before GetUser below, which itself waits on this flag.
                    CanRequest = true;
                    // The text before the first dot of Token is base64 for the user id in UTF-8
                    // text; for example a token beginning "MTIz." decodes to "123" and becomes id
                    // 123.
                    var id = long.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(Token.Split('.')[0])));
                    User = await GetUser<SocketAppUser>(id, CancellationToken);
                    ConnectionStatus = ConnectionStatus.LoggedIn;
                    // Only password logins know the username; on the token path the Username
                    // argument holds the token, so it is not copied.
                    if (Password is not null) User.Username = Username;
                    Console.WriteLine("Get our info: " + DateTime.UtcNow.Subtract(start).ToString("g"));

                    // Runs without being awaited, so All returns true before storage and keys are
                    // ready. Each step below has its own try, and its failures are only printed to
                    // the console.
                    _ = Task.Run(async () =>
                    {
                        try
                        {
                            StorageInfoSTC? request;
                            // A StorageID of 0 means no storage has been registered yet: new local
                            // storage is created, its resource "lpk" is AES-encrypted with the
                            // resulting hash, and the ID the server assigns is saved through
                            // setid.
                            if (Storage.StorageID == 0)
                            {
                                EncryptionHandler.Hash = Storage.GenerateStorage();
                                request = await SendServer<StorageInfoCTS, StorageInfoSTC>(
                                    "OfflineData/Info", new() { Password = Convert.ToBase64String(AES.Encrypt(EncryptionHandler.Hash, Storage.GetResourceBytes(StorageDirectory.StorageInfo, "lpk"))) },
                                    StorageInfoCTSContext.Default.StorageInfoCTS, StorageInfoSTCContext.Default.StorageInfoSTC, CancellationToken,
                                        new KeyValuePair<string, string>("storage_id", Storage.StorageID.ToString()));
                                Storage.setid(request.ID);
                            }
                            else request = await GetFromServer<StorageInfoSTC>(
                                    "OfflineData/Info", StorageInfoSTCContext.Default.StorageInfoSTC, CancellationToken, new KeyValuePair<string, string>("storage_id", Storage.StorageID.ToString()));
                            Console.WriteLine("Offline Data Info: " + DateTime.UtcNow.Subtract(start).ToString("g"));
                            // When the server marks the storage as needing an update,
                            // UpdateStorage takes the server-supplied password and returns a new
                            // hash, and the re-encrypted "lpk" resource is sent back with a PATCH.
                            if (request.Update)
                            {
                                EncryptionHandler.Hash = Storage.UpdateStorage(Convert.FromBase64String(request.Password));
                                _ = await SendServerPatch<StorageInfoCTS, StorageInfoSTC>(
                                    "OfflineData/Info", new() { Password = Convert.ToBase64String(AES.Encrypt(EncryptionHandler.Hash, Storage.GetResourceBytes(StorageDirectory.StorageInfo, "lpk"))) },
                                    StorageInfoCTSContext.Default.StorageInfoCTS, StorageInfoSTCContext.Default.StorageInfoSTC,
                                    CancellationToken, new KeyValuePair<string, string>("storage_id", Storage.StorageID.ToString()));
                                Console.WriteLine("Data Update: " + DateTime.UtcNow.Subtract(start).ToString("g"));
                            }
                        }
                        catch (Exception e) { FailedSystems.Add(new("Data Storage", e.Message, e)); }
                        try
                        {
                            // Key 0 is the id every decoder in this class treats as unencrypted,
                            // so if GetKey(0) throws, an Unencrypted entry with an empty key is
                            // stored under that id.
                            try { EncryptionHandler.GetKey(0); }
                            catch (Exception)
                            {
                                EncryptionHandler.SetKey(0, new LocalKeyInfo() { EncryptionType = EncryptionType.Unencrypted, Key = string.Empty });
                                Console.WriteLine("Key 0: " + DateTime.UtcNow.Subtract(start).ToString("g"));
                            }
                        }
                        catch (Exception e) { FailedSystems.Add(new("Key Generation", "Key 0 Failed to generate", e)); }
                        try
                        {
                            // Announces the Fading status right after login; UpdateStatus also
                            // writes it into User, which is already set at this point.
                            _ = await UpdateStatus(UserStatus.Fading, CancellationToken);
                            Console.WriteLine("Status: " + DateTime.UtcNow.Subtract(start).ToString("g"));
                        }
                        catch (Exception e) { FailedSystems.Add(new("Auto Status", "Failed to set status on the server", e)); }
                        // Fills the roles cache so later role lookups and pushed role updates can
                        // find existing roles.
                        try { _ = await GetRoles(); }
                        catch (Exception er) { FailedSystems.Add(new("Get Roles", "Failed to get roles on the server", er)); }
                        try
                        {
                            KeyValuePair<string, string> stor = new("storage_id", Storage.StorageID.ToString());
                            // Downloads key exchanges that were queued for this storage while the
                            // client was offline.
                            var response = await GetFromServer<OfflineDataBlobSTC>("OfflineData", OfflineDataBlobSTCContext.Default.OfflineDataBlobSTC, CancellationToken, stor);
                            Console.WriteLine("Offline Data: " + DateTime.UtcNow.Subtract(start).ToString("g"));
                            if (response is not null && response.Error is null && response.Data is not null && response.Data.Length != 0)
                            {
                                // The private key saved as "pkey" is the one registered during the
                                // previous session, so these blobs must be decrypted before that
                                // entry is replaced further down.
                                string pkey = Storage.GetResourceKeyRaw(StorageDirectory.ServerKeys, "pkey", EncryptionHandler.Hash);
                                foreach (string i in response.Data)
                                {
                                    // Each entry is base64 of a JSON KeyExchange; entries with an
                                    // empty key are skipped, and the others store the
                                    // RSA-decrypted key text under the exchange id.
                                    KeyExchange? resp = JsonSerializer.Deserialize<KeyExchange>(Encoding.UTF8.GetString(Convert.FromBase64String(i)));
                                    if (resp is not null && !string.IsNullOrEmpty(resp.key))
                                        Storage.SetResourceKey(StorageDirectory.ServerKeys, resp.id.ToString(), EncryptionHandler.Hash, Encoding.Unicode.GetString(RSA.Decrypt(Convert.FromBase64String(resp.key), pkey, false)));
                                }
                            }
                            // Records the current password version so the next password login does
                            // not send the old_password fields again.
                            File.WriteAllText("LastPassVer.txt", EncryptionHandler.PasswordVersion.ToString());
                            KeyPostCTS req = new()
                            {
                                Data = Convert.ToBase64String(Encoding.UTF8.GetBytes(EncryptionHandler.OfflinePublicKey!))!,
                                EncryptionType = EncryptionType.RSA
                            };
                            // The new offline public key is registered with
                            // CancellationToken.None, so cancelling the login does not stop it; a
                            // server error throws before the private key is stored.
                            STC keyResponse = await SendServer<KeyPostCTS, STC>("Keys/SetOfflineKey", req, KeyPostCTSContext.Default.KeyPostCTS, STCContext.Default.STC, CancellationToken.None, stor);
                            if (keyResponse.Error is not null)
                                throw new Exception(keyResponse.ErrorMessage);
                            // The matching private key is stored only after the server accepted
                            // the public one, and the in-memory copies are then cleared.
                            Storage.SetResourceKey(StorageDirectory.ServerKeys, "pkey", EncryptionHandler.Hash, EncryptionHandler.OfflinePrivateKey);
                            Console.WriteLine("Offline Key: " + DateTime.UtcNow.Subtract(start).ToString("g"));
                            EncryptionHandler.OfflinePublicKey = null;
                            EncryptionHandler.OfflinePrivateKey = null;
                        }
                        catch (Exception e) { FailedSystems.Add(new("Local Storage Cleanup", "Failed to clean the local storage", e)); }
                        // Failures are only reported to the console; nothing from the background
                        // task reaches the caller of All.
                        if (FailedSystems.Count > 0)
                        {
                            Console.WriteLine("Some systems have failed:");
                            foreach (var i in FailedSystems)
                                Console.WriteLine($"\t{i.Item1}:\n\t\tMessage: {i.Item2}\n\t\tError Details: {i.Item3}");
                        }
                    });
                    return true;
                }
            }
            throw new Exception(request?.ErrorMessage);
        }
        /// <summary>
        /// Builds a server for Domain and API_Version and probes it; on failure it walks the cached
        /// alternate servers, and if none answer it adds the instance to Failed, sets
        /// FailedToConnect and rethrows the first exception. On success the connection details are
        /// applied and cached on disk.
        /// </summary>
        internal static async Task<PublicServer> GetServer(List<PublicServer> Failed, string Domain, string API_Version, bool Secure = true, bool GenerateEncryption = true, bool LogConsole = false)
        {
            Console.WriteLine($"Connecting to public server '{Domain}' using API {API_Version}.");
            PublicServer Server = new(Domain, API_Version, Secure)
            {
                PrintServerMessages = LogConsole
            };
            // Key generation runs on a separate thread so it can overlap with the network probe;
            // All later waits for it to finish.
            if (GenerateEncryption)
                new Thread(Server.EncryptionHandler.GenerateKeys).Start();
            var start = DateTime.UtcNow;
            ServerInfoSTC? response = null;
            try
            {
                response = await Server.GetFromServer<ServerInfoSTC>("socketserver", ServerInfoSTCContext.Default.ServerInfoSTC, CancellationToken.None);
                // The server public key is downloaded as plain text from the Keys/PublicKey path
                // under the same scheme, domain and API version; All uses it to encrypt the
                // username or token.
                Server.EncryptionHandler.ServerPublicKey = await (await new HttpClient().GetAsync($"http{(Server.Secure ? "s" : "")}://{Server.Domain}/{Server.ApiVersion}/Keys/PublicKey")).Content.ReadAsStringAsync();
            }
            catch (Exception e)
            {
                response = null;
                // The cached server.json supplies the name, description and picture type while the
                // server is unreachable, along with the list of alternate servers to try.
                var localServer = Server.Storage.GetJson<LocalServerInfo>(StorageDirectory.ServerInfo, "server.json", true, LocalServerInfoContext.Default.LocalServerInfo);
                Server.Name = localServer.Name;
                Server.Description = localServer.Description;
                Server.PictureType = localServer.PictureType;
                if (localServer.AlternateServers.Length > 0)
                {
                    Console.WriteLine($"Failed to connect to public server '{Domain}' using API {API_Version}. Attempting to connect to alternate servers.");
                    // Alternates are tried in file order, and each attempt overwrites Secure and
                    // Domain on the instance; the first one that answers both requests stops the
                    // loop.
                    foreach (var server in localServer.AlternateServers)
                    {
                        Server.Secure = server.Secure;
                        Server.Domain = server.DomainAndPort;
                        try
                        {
                            response = await Server.GetFromServer<ServerInfoSTC>("socketserver", ServerInfoSTCContext.Default.ServerInfoSTC, CancellationToken.None);
                            Server.EncryptionHandler.ServerPublicKey = await (await new HttpClient().GetAsync($"http{(Server.Secure ? "s" : "")}://{Server.Domain}/{Server.ApiVersion}/Keys/PublicKey")).Content.ReadAsStringAsync();
                            Console.WriteLine("Public server '{0}' connection restored by alternate server '{1}' using API {2}.", Domain, Server.Domain, API_Version);
                            break;
                        }
                        catch { response = null; }
                    }
                }
                if (response is null)
                {
                    Failed.Add(Server);
                    Server.ConnectionStatus = ConnectionStatus.FailedToConnect;
                    // Rethrows the first failure with its original stack trace, not one from an
                    // alternate server.
                    ExceptionDispatchInfo.Throw(e);
                }
            }
            Server.ConnectionStatus = ConnectionStatus.ConnectedNotLoggedIn;
            // Rewrites the cached server info from the fresh response with an empty
            // AlternateServers array, so alternates from an earlier file are not carried forward.
            Server.Storage.SetJson(StorageDirectory.ServerInfo, "server.json", new LocalServerInfo() { AlternateServers = Array.Empty<ServerData>(), PictureType = response.PictureType, Name = response.Name, Description = response.Description }, LocalServerInfoContext.Default.LocalServerInfo);
            Server.Name = response.Name;
            Server.PictureType = response.PictureType;
            Server.Description = response.Description;
            // This is the address All opens its WebSocket on.
            Server.wssurl = response.WSSv4Address;
            Server.ServerType = ServerType.Public;
            Server.OwnerID = response.Owner;
            // The fifth placeholder, {4}, is the elapsed time since the probe started.
            Console.WriteLine("Connected to public server '{0}' using API {1} in {4}.\nServer Name: {2}\nServer Description: {3}", Domain, API_Version, Server.Name, Server.Description, DateTime.UtcNow.Subtract(start).ToString("g"));
            return Server;
        }

        public long OwnerID { get; private set; }
        public PictureType PictureType { get; private set; }
        public SocketAppUser User { get; private set; }
        /// <summary>
        /// Channel cache filled by GetChannel; entries are replaced whenever the same id is fetched
        /// again.
        /// </summary>
        public List<SocketChannel> chans { get; } = [];
        /// <summary>
        /// Category cache filled by GetCategory in the same way as the channel cache.
        /// </summary>
        public List<SocketCategory> cats { get; } = [];
        /// <summary>
        /// Role cache filled by GetRole, GetRoles and CreateRole and updated in place by Role
        /// events from the WebSocket.
        /// </summary>
        public List<Role> roles { get; } = [];
        public List<RoleOverride> roleso { get; } = [];

        private PublicServer(string Domain, string API_Version, bool Secure = true) : base(Domain, API_Version, Secure)
        {
        }

        /// <summary>
        /// Returns a cached category when one with this id exists; otherwise fetches it, decodes
        /// its name and description and replaces any cached entry. Server error codes become
        /// exceptions with fixed messages.
        /// </summary>
        public async Task<TCategory> GetCategory<TCategory>(long id, CancellationToken CancellationToken) where TCategory : SocketCategory, new()
        {
            // The existence test ignores the type, but the lookup requires TCategory, so a cached
            // entry of another type with this id makes First throw.
            if (cats.Count > 0 && cats.Any(s => s.ID == id))
                return cats.First(s => s is TCategory && s.ID == id) as TCategory;
            while (!CanRequest);
            // The spin-wait above keeps this request from being sent before All has finished the
            // WebSocket login.
            var request = await GetFromServer<CategorySTC>("SocketCategory", CategorySTCContext.Default.CategorySTC, CancellationToken, new KeyValuePair<string, string>("id", id.ToString()));
            if (request is null)
                throw new Exception("Something was wrong with the server responce");
            switch (request.Error)
            {
                case null:
                    // Removes every cached entry with the returned id, so after the add below the
                    // cache holds exactly one category for it.
                    if (cats.Count > 0 && cats.Any(s => s.ID == request.ID))
                        foreach (SocketCategory i in cats.Where(s => s.ID == request.ID).ToList())
                            cats.Remove(i);
                    string _Description;
                    // Key id 0 means the text is only base64 in the given encoder; other ids are
                    // looked up and decrypted by RSA or AES, and any other key type is decoded as
                    // plain text.
                    if (request.DescriptionEncryptionKey == 0)
                        _Description = Generic.Encoders[(int)request.DescriptionEncoderType].GetString(Convert.FromBase64String(request.Description));
                    else
                    {
                        var key = EncryptionHandler.GetKey(request.DescriptionEncryptionKey);
                        switch (key.EncryptionType)
                        {
                            case EncryptionType.RSA: _Description = RSA.Decrypt(Convert.FromBase64String(request.Description), key.Key, request.DescriptionEncoderType); break;
                            case EncryptionType.AES: _Description = Generic.Encoders[(int)request.DescriptionEncoderType].GetString(AES.Decrypt(Convert.FromBase64String(request.Description), key.Key)); break;
                            default: _Description = Generic.Encoders[(int)request.DescriptionEncoderType].GetString(Convert.FromBase64String(request.Description)); break;
                        }
                    }
                    string _Name;
                    if (request.TitleEncryptionKey == 0)
                        _Name = Generic.Encoders[(int)request.TitleEncoderType].GetString(Convert.FromBase64String(request.Name));
                    else
                    {
                        var key = EncryptionHandler.GetKey(request.TitleEncryptionKey);
                        switch (key.EncryptionType)
                        {
                            case EncryptionType.RSA: _Name = RSA.Decrypt(Convert.FromBase64String(request.Name), key.Key, request.TitleEncoderType); break;
                            case EncryptionType.AES: _Name = Generic.Encoders[(int)request.TitleEncoderType].GetString(AES.Decrypt(Convert.FromBase64String(request.Name), key.Key)); break;
                            default: _Name = Generic.Encoders[(int)request.TitleEncoderType].GetString(Convert.FromBase64String(request.Name)); break;
                        }
                    }
                    // Channels, inner categories and overrides are copied straight from the
                    // response; only the name and description are decoded.
                    TCategory NewCategory = new()
                    {
                        ID = request.ID,
                        ParentID = request.Parent,
                        Description = _Description,
                        DescriptionEncoderType = request.DescriptionEncoderType,
                        DescriptionEncryptionKey = request.DescriptionEncryptionKey,
                        Channels = request.Channels,
                        Categories = request.InnerCategories,
                        Name = _Name,
                        RoleOverides = request.RoleOverrides,
                        UserOverides = request.UserOverrides,
                        TitleEncoderType = request.TitleEncoderType,
                        TitleEncryptionKey = request.TitleEncryptionKey,
                        Server = this,
                    };
                    cats.Add(NewCategory);
                    return NewCategory;
                // A null Error is the only case that returns; each code, and any code not listed,
                // becomes an exception.
                case ErrorCode.Unauthorized: throw new Exception("Your current token is no longer valid");
                case ErrorCode.UnableToActOnData: throw new Exception("The server rejected your request");
                case ErrorCode.UnableToActOnRequest: throw new Exception("Error from server: " + request.ErrorMessage);
                case ErrorCode.DataFailedValidation:
                case ErrorCode.NothingChanged: throw new Exception(request.ErrorMessage);
                default: throw new Exception("Unknown data: '" + request.ErrorMessage + "'");
            }
        }
        /// <summary>
        /// Works like GetCategory on the chans cache and the "SocketChannel" endpoint, with the
        /// same decoding of name and description and the same error mapping.
        /// </summary>
        public async Task<TChannel> GetChannel<TChannel>(long id, CancellationToken CancellationToken) where TChannel : SocketChannel, new()
        {
            // As in GetCategory, an entry with this id that is not a TChannel makes First throw
            // instead of refetching.
            if (chans.Count > 0 && chans.Any(s => s.ID == id))
                return chans.First(s => s is TChannel && s.ID == id) as TChannel;
            while (!CanRequest);
            var request = await GetFromServer<ChannelSTC>("SocketChannel", ChannelSTCContext.Default.ChannelSTC, CancellationToken, new KeyValuePair<string, string>("id", id.ToString()));
            if (request is null)
                throw new Exception("Something was wrong with the server responce");
            switch (request.Error)
            {
                case null:
                    if (chans.Count > 0 && chans.Any(s => s.ID == request.ID))
                        foreach (SocketChannel i in chans.Where(s => s.ID == request.ID).ToList())
                            chans.Remove(i);
                    string _Description;
                    if (request.DescriptionEncryptionKey == 0)
                        _Description = Generic.Encoders[(int)request.DescriptionEncoderType].GetString(Convert.FromBase64String(request.Description));
                    else
                    {
                        var key = EncryptionHandler.GetKey(request.DescriptionEncryptionKey);
                        switch (key.EncryptionType)
                        {
                            case EncryptionType.RSA: _Description = RSA.Decrypt(Convert.FromBase64String(request.Description), key.Key, request.DescriptionEncoderType); break;
                            case EncryptionType.AES: _Description = Generic.Encoders[(int)request.DescriptionEncoderType].GetString(AES.Decrypt(Convert.FromBase64String(request.Description), key.Key)); break;
                            default: _Description = Generic.Encoders[(int)request.DescriptionEncoderType].GetString(Convert.FromBase64String(request.Description)); break;
                        }
                    }
                    string _Name;
                    if (request.TitleEncryptionKey == 0)
                        _Name = Generic.Encoders[(int)request.TitleEncoderType].GetString(Convert.FromBase64String(request.Name));
                    else
                    {
                        var key = EncryptionHandler.GetKey(request.TitleEncryptionKey);
                        switch (key.EncryptionType)
                        {
                            case EncryptionType.RSA: _Name = RSA.Decrypt(Convert.FromBase64String(request.Name), key.Key, request.TitleEncoderType); break;
                            case EncryptionType.AES: _Name = Generic.Encoders[(int)request.TitleEncoderType].GetString(AES.Decrypt(Convert.FromBase64String(request.Name), key.Key)); break;
                            default: _Name = Generic.Encoders[(int)request.TitleEncoderType].GetString(Convert.FromBase64String(request.Name)); break;
                        }
                    }
                    // Channel content settings such as EncoderTypes and EncryptionKeys are copied
                    // unchanged; SendMessage later uses their first entries.
                    TChannel NewChannel = new()
                    {
                        ID = request.ID,
                        CategoryID = request.Parent,
                        Description = _Description,
                        DescriptionEncoderType = request.DescriptionEncoderType,
                        DescriptionEncryptionKey = request.DescriptionEncryptionKey,
                        EncoderTypes = request.EncoderTypes,
                        EncryptionKeys = request.EncryptionKeys,
                        Epoch = request.Epoch,
                        Name = _Name,
                        RoleOverrides = request.RoleOverrides,
                        UserOverrides = request.UserOverrides,
                        Type = request.Type,
                        TitleEncoderType = request.TitleEncoderType,
                        TitleEncryptionKey = request.TitleEncryptionKey,
                        PictureType = request.PictureType,
                        Server = this
                    };
                    chans.Add(NewChannel);
                    return NewChannel;
                case ErrorCode.Unauthorized: throw new Exception("Your current token is no longer valid");
                case ErrorCode.UnableToActOnData: throw new Exception("The server rejected your request");
                case ErrorCode.UnableToActOnRequest: throw new Exception("Error from server: " + request.ErrorMessage);
                case ErrorCode.DataFailedValidation:
                case ErrorCode.NothingChanged: throw new Exception(request.ErrorMessage);
                default: throw new Exception("Unknown data: '" + request.ErrorMessage + "'");
            }
        }

        /// <summary>
        /// Returns the first cached role with the id, or fetches one and adds it to the cache; the
        /// response's Error is not checked.
        /// </summary>
        public async Task<Role> GetRole(long id)
        {
            Role[] role = roles.Where(s => s.ID == id).ToArray();
            if (role.Length > 0)
                return role[0];
            // The id is put into the path as a query string instead of being passed as a key-value
            // pair like the other getters.
            RoleSTC request = await GetFromServer<RoleSTC>("SocketRole?id=" + id.ToString(), RoleSTCContext.Default.RoleSTC, CancellationToken.None);
            List<Color> colors = new();
            // A single-colour role holds one colour string; otherwise the string is a run of
            // 8-character colours. For example 24 characters gives colours at 0, 8 and 16, while
            // 20 characters gives two colours and the last 4 characters are ignored.
            if (request.ColorType == ColorType.Color)
            {
                Color color = new(request.Color);
                colors.Add(color);
            }
            else for (int i = 0; i < request.Color.Length - 7; i += 8)
                colors.Add(new Color(request.Color.Substring(i, 8)));
            Role r = new()
            {
                Server = this,
                ID = request.ID,
                ColorType = request.ColorType,
                Colors = colors.ToArray(),
                Description = request.Description,
                DisplayName = request.DisplayName,
                MembersListID = request.Members,
                Index = request.Index,
                ServerPermissions = request.ServerPermissions,
            };
            roles.Add(r);
            return r;
        }
        /// <summary>
        /// Replaces the whole roles cache with the server's list, so Role objects obtained before
        /// this call are no longer the ones the cache and role events update.
        /// </summary>
        public async Task<Role[]> GetRoles()
        {
            RolesSTC request = await GetFromServer<RolesSTC>("SocketRole/GetAll", RolesSTCContext.Default.RolesSTC, CancellationToken.None);
            roles.Clear();
            foreach (var r in request.Roles)
            {
                List<Color> colors = new();
                if (r.ColorType == ColorType.Color)
                {
                    Color color = new(r.Color);
                    colors.Add(color);
                }
                else for (int i = 0; i < r.Color.Length - 7; i += 8)
                        colors.Add(new Color(r.Color.Substring(i, 8)));
                roles.Add(new()
                {
                    Server = this,
                    ID = r.ID,
                    ColorType = r.ColorType,
                    Colors = colors.ToArray(),
                    Description = r.Description,
                    DisplayName = r.DisplayName,
                    MembersListID = r.Members,
                    Index = r.Index,
                    ServerPermissions = r.ServerPermissions,
                });
            }
            return roles.ToArray();
        }
        /// <summary>
        /// Uploads each path in order, one after another, before sending, so the message is only
        /// sent once every upload has succeeded; an upload error throws and no message is sent.
        /// </summary>
        public async Task<SocketMessage> SendMessage<TChannel>(TChannel channel, string msg, SocketMessage? ReplyTo = null, ServerProfile? FakeProfile = null, params string[] files) where TChannel : SocketChannel, new()
        {
            List<SocketFile> _files = [];
            foreach (string i in files)
                _files.Add(await UploadFile(i));
            // Passing a SocketFile array selects the other SendMessage overload.
            return await SendMessage(channel, msg, ReplyTo, FakeProfile, _files.ToArray());
        }
        /// <summary>
        /// Uploads the file with every name and content encoder and encryption setting at 0, which
        /// is the unencrypted form; the name is sent as base64 of its UTF-8 bytes.
        /// </summary>
        public async Task<SocketFile> UploadFile(string File)
        {
            FileInfo FI = new(File);
            ServerFileInfoSTC request = await SendServer<ServerFileInfoSTC>("SocketFile", File, ServerFileInfoSTCContext.Default.ServerFileInfoSTC, CancellationToken.None, new("name_encoder", "0"), new("encoder", "0"), new("name_encryption", "0"), new("encryption", "0"), new("name", Convert.ToBase64String(Encoding.UTF8.GetBytes(FI.Name))));
            // Either an error code or an error message alone is treated as failure; without a code
            // the message reads "Error Unknown: ...".
            if (request.ErrorMessage is not null || request.Error is not null)
                throw new Exception(string.Format("Error {0}: {1}", request.Error is null ? "Unknown" : request.Error.Value, request.ErrorMessage));
            // The size comes from the local file, not from the server response.
            return new SocketFile()
            {
                ID = request.ID,
                Encoder = 0,
                Key = 0,
                Name = FI.Name,
                NameEncoder = 0,
                NameKey = 0,
                Server = this,
                Size = FI.Length
            };
        }
        /// <summary>
        /// Encodes or encrypts the text with the channel's first encoder and key, posts it with the
        /// file ids and an optional profile, and returns a message built from the response ids and
        /// the original plain text.
        /// </summary>
        public async Task<SocketMessage> SendMessage<TChannel>(TChannel channel, string msg, SocketMessage? ReplyTo = null, ServerProfile? FakeProfile = null, params SocketFile[] files) where TChannel : SocketChannel, new()
        {
            string encMsg = "";
            // Key 0 means the text is only encoded; an empty or null message is then sent as an
            // empty string instead of being encoded.
            if (channel.EncryptionKeys[0] == 0)
            {
                if (!string.IsNullOrEmpty(msg)) encMsg = Convert.ToBase64String(Generic.Encoders[(int)channel.EncoderTypes[0]].GetBytes(msg));
            }
            else
            {
                // The key is taken from the channel's own server, so a channel object belonging to
                // another server instance is encrypted and sent through that server.
                var key = channel.Server.EncryptionHandler.GetKey(channel.EncryptionKeys[0]);
                byte[] bmsg;
                // RSA keys encrypt the string directly with the encoder type; any other key type
                // is treated as AES over the encoded bytes.
                if (key.EncryptionType == EncryptionType.RSA)
                    bmsg = RSA.Encrypt(msg, key.Key, channel.EncoderTypes[0]);
                else bmsg = AES.Encrypt(Generic.Encoders[(int)channel.EncoderTypes[0]].GetBytes(msg), key.Key);
                encMsg = Convert.ToBase64String(bmsg);
            }
            List<long> fileids = new();
            foreach (var file in files) fileids.Add(file.ID);
            MessageCTS request = new()
            {
                Files = fileids.ToArray(),
                ChannelID = channel.ID,
                EncryptionKey = channel.EncryptionKeys[0],
                Encoding = channel.EncoderTypes[0],
                Base64Context = encMsg
            };
            // Sets Profile only when a profile is given, so the message is sent under that
            // profile's id instead of the default.
            if (FakeProfile is not null)
                request.Profile = FakeProfile.ID;
            MessageSTC response = await channel.Server.SendServer<MessageCTS, MessageSTC>("socketmessage", request, MessageCTSContext.Default.MessageCTS, MessageSTCContext.Default.MessageSTC, CancellationToken.None);
            List<long> ids = new();
            foreach (var file in response.Files) ids.Add(file.ID);
            // Context holds the text the caller passed in, not anything decoded from the response,
            // and the uploaded files are kept on the message as given.
            return new()
            {
                ID = response.ID,
                AuthorID = response.AuthorID,
                ProfileID = response.ProfileID,
                ChannelID = channel.ID,
                TimeStamp = response.Timestamp,
                Context = msg,
                EncoderType = response.EncoderType,
                EncryptionKey = response.EncryptionKey,
                FileIDs = ids.ToArray(),
                Server = channel.Server,
                _Files = files.ToList()
            };
        }
        /// <summary>
        /// Posts the new role, parses its colours with the same 8-character rule as GetRole and
        /// adds it to the roles cache without checking the response for an error.
        /// </summary>
        public async Task<Role> CreateRole(RolePostCTS Req)
        {
            RoleSTC request = await SendServer<RolePostCTS, RoleSTC>("SocketRole", Req, RolePostCTSContext.Default.RolePostCTS, RoleSTCContext.Default.RoleSTC, CancellationToken.None);
            List<Color> colors = new();
            if (request.ColorType == ColorType.Color)
            {
                Color color = new(request.Color);
                colors.Add(color);
            }
            else for (int i = 0; i < request.Color.Length - 7; i += 8)
                    colors.Add(new Color(request.Color.Substring(i, 8)));
            Role r = new()
            {
                DisplayName = request.DisplayName,
                ServerPermissions = request.ServerPermissions,
                Description = request.Description,
                Index = request.Index,
                MembersListID = request.Members,
                ColorType = request.ColorType,
                Colors = colors.ToArray(),
                Server = this,
                ID = request.ID
            };
            roles.Add(r);
            return r;
        }
        /// <summary>
        /// Sends only the values given, leaving the others null in the PATCH body, and copies back
        /// from the server response only the fields that were requested. The same Role object is
        /// changed in place and returned.
        /// </summary>
        public async Task<Role> EditRole(Role role, string? Name = null, string? Description = null, int? Index = null, ServerPermission? Permissions = null, string? Color = null, ColorType? colorType = null)
        {
            RoleSTC request = await SendServerPatch<RolePatchCTS, RoleSTC>("SocketRole", new()
            {
                ID = role.ID,
                Description = Description,
                DisplayName = Name,
                Index = Index,
                ColorType = colorType,
                Color = Color,
                ServerPermissions = Permissions
            }, RolePatchCTSContext.Default.RolePatchCTS, RoleSTCContext.Default.RoleSTC, CancellationToken.None);
            if (Permissions is not null)
                role.ServerPermissions = request.ServerPermissions;
            if (Description is not null)
                role.Description = request.Description;
            if (Index is not null)
                role.Index = request.Index;
            if (Name is not null)
                role.DisplayName = request.DisplayName;
            // Splits multi-colour strings with Length / 8, which gives the same count as the loops
            // elsewhere; for example 20 characters yields 2 colours.
            if (Color is not null)
                role.Colors = request.ColorType == ColorType.Color ? new Color[1] { new Color(request.Color) } : Enumerable.Range(0, request.Color.Length / 8).Select(i => new Color(request.Color.Substring(i * 8, 8))).ToArray();
            if (colorType is not null)
                role.ColorType = request.ColorType;
            return role;
        }
        public async Task<Role> EditRoleMembers(Role r)
        {
            return r;
        }
        /// <summary>
        /// Creates an unencrypted text channel under parent: the name and description are base64
        /// UTF-8, the content encoder is Unicode, and the key list is a single 0.
        /// </summary>
        public async Task<SocketChannel> MakeChannel(SocketCategory parent, string Name, string Decription)
        {
            ChannelPostCTS info = new()
            {
                Name = Convert.ToBase64String(Encoding.UTF8.GetBytes(Name)),
                Description = Convert.ToBase64String(Encoding.UTF8.GetBytes(Decription)),
                EncoderTypes = new EncoderType[] { EncoderType.Unicode },
                EncryptionKeys = new long[1],
                DescriptionEncoderType = default,
                TitleEncoderType = default,
                Parent = parent.ID,
                DescriptionEncryptionKey = 0,
                TitleEncryptionKey = 0,
                RoleOverrides = Array.Empty<RoleOverrideCTS>(),
                UserOverrides = Array.Empty<UserOverrideCTS>(),
                Type = ChannelType.Text,
                PictureType = PictureType.None
            };
            // The result is not added to chans, and its Name and Description are the caller's
            // strings rather than values decoded from the response.
            var request = await SendServer<ChannelPostCTS, ChannelSTC>("SocketChannel", info, ChannelPostCTSContext.Default.ChannelPostCTS, ChannelSTCContext.Default.ChannelSTC, CancellationToken.None);
            return new SocketChannel()
            {
                ID = request.ID,
                CategoryID = request.Parent,
                Description = Decription,
                DescriptionEncoderType = request.DescriptionEncoderType,
                DescriptionEncryptionKey = request.DescriptionEncryptionKey,
                EncoderTypes = request.EncoderTypes,
                EncryptionKeys = request.EncryptionKeys,
                Epoch = request.Epoch,
                Name = Name,
                RoleOverrides = request.RoleOverrides,
                UserOverrides = request.UserOverrides,
                Type = request.Type,
                TitleEncoderType = request.TitleEncoderType,
                TitleEncryptionKey = request.TitleEncryptionKey,
                PictureType = request.PictureType,
                Server = this
            };
        }

        /// <summary>
        /// Looks in the shared people list under its lock, then fetches the user. Stale entries for
        /// the id are removed even if the response turns out to be an error, and the new user is
        /// added before it is returned.
        /// </summary>
        public async Task<Tuser> GetUser<Tuser>(long UserId, CancellationToken CancellationToken) where Tuser : SocketUser, new()
        {
            // A cached user only counts when its type matches Tuser; otherwise the user is fetched
            // again and the old entry of the other type is removed below.
            lock (people)
                if (people.Count > 0 && people.Any(s => s is Tuser && s.Id == UserId))
                    return people.Where(s => s is Tuser && s.Id == UserId).Cast<Tuser>().FirstOrDefault();
            while (!CanRequest);
            SocketUserSTC? request = await GetFromServer<SocketUserSTC>("socketuser", SocketUserSTCContext.Default.SocketUserSTC, CancellationToken, new KeyValuePair<string, string>("id", UserId.ToString()));
            if (request is null)
                throw new Exception("Server did not return a user");
            lock (people)
                if (people.Count > 0 && people.Any(s => s.Id == UserId))
                    foreach (var i in people.Where(s => s.Id == UserId).ToList())
                        _ = people.Remove(i);
            if (request.Error is not null)
                throw new Exception($"Something went wrong getting your user information\n{request.Error}: {request.ErrorMessage}");
            Tuser NewUser;
            // Exactly SocketUser gets a plain user without a selected channel. Any other Tuser
            // gets a SocketAppUser through an as cast, which yields null unless SocketAppUser can
            // be converted to Tuser.
            if (typeof(Tuser).FullName == typeof(SocketUser).FullName)
            {
                NewUser = new Tuser()
                {
                    Server = this,
                    Id = request.ID,
                    ServerProfile = request.ServerProfile,
                    RoleIds = request.RoleIds,
                    Status = request.Status
                };
            }
            else
            {
                NewUser = new SocketAppUser()
                {
                    Server = this,
                    Id = request.ID,
                    ServerProfile = request.ServerProfile,
                    SelectedChannel = request.SelectedChannel,
                    RoleIds = request.RoleIds,
                    Status = request.Status
                } as Tuser;
            }
            lock (people)
                people.Add(NewUser);
            return NewUser;
        }
        /// <summary>
        /// Blocking version of GetUser for code that cannot await, such as the WebSocket handler;
        /// it uses GetFromServerRaw and the same caching and type rules.
        /// </summary>
        public Tuser GetUser<Tuser>(long UserId) where Tuser : SocketUser, new()
        {
            lock (people)
                if (people.Count > 0 && people.Any(s => s is Tuser && s.Id == UserId))
                    return people.Where(s => s is Tuser && s.Id == UserId).FirstOrDefault() as Tuser;
            while (!CanRequest);
            SocketUserSTC? request = GetFromServerRaw<SocketUserSTC>("socketuser", SocketUserSTCContext.Default.SocketUserSTC, new KeyValuePair<string, string>("id", UserId.ToString()));
            if (request is null)
                throw new Exception("Server did not return a user");
            lock (people)
                if (people.Count > 0 && people.Any(s => s.Id == UserId))
                    foreach (var i in people.Where(s => s.Id == UserId).ToList())
                        _ = people.Remove(i);
            if (request is null || request.Error is not null)
                throw new Exception($"Something went wrong getting your user information\n{(request is null || request.Error is null ? "User was null" : $"{request.Error}: {request.ErrorMessage}")}");
            // The instance created here is replaced by one of the branches below in every case.
            Tuser NewUser = new();
            if (typeof(Tuser).FullName == typeof(SocketUser).FullName)
            {
                NewUser = new Tuser()
                {
                    Server = this,
                    Id = request.ID,
                    ServerProfile = request.ServerProfile,
                    RoleIds = request.RoleIds,
                    Status = request.Status
                };
            }
            else
            {
                NewUser = new SocketAppUser()
                {
                    Server = this,
                    Id = request.ID,
                    ServerProfile = request.ServerProfile,
                    SelectedChannel = request.SelectedChannel,
                    RoleIds = request.RoleIds,
                    Status = request.Status
                } as Tuser;
            }
            lock (people)
                people.Add(NewUser);
            return NewUser;
        }
        /// <summary>
        /// Returns a cached profile or fetches and caches it; unlike people, the profiles list is
        /// read and changed without a lock.
        /// </summary>
        public async Task<ServerProfile> GetProfile(long ProfileId, CancellationToken CancellationToken)
        {
            if (profiles.Count > 0 && profiles.Any(s => s.ID == ProfileId))
                return profiles.Where(s => s.ID == ProfileId).FirstOrDefault();
            while (!CanRequest);
            ProfileSTC? request = await GetFromServer<ProfileSTC>("socketprofile", ChannelProfileSTCContext.Default.ProfileSTC, CancellationToken, new KeyValuePair<string, string>("id", ProfileId.ToString()));
            if (request is null)
                throw new Exception("Server did not return a user");
            if (profiles.Count > 0 && profiles.Any(s => s.ID == ProfileId))
                _ = profiles.RemoveAll(s => s.ID == ProfileId);
            if (request is null || request.Error is not null)
                throw new Exception($"Something went wrong getting your user information\n{(request is null || request.Error is null ? "User was null" : $"{request.Error}: {request.ErrorMessage}")}");
            ServerProfile _profile = new()
            {
                Server = this,
                ID = request.ID,
                DisplayName = request.DisplayName,
                PictureType = request.PictureType,
                Controllers = request.Controllers,
                RoleControllers = request.RoleControllers
            };
            profiles.Add(_profile);
            return _profile;
        }
        /// <summary>
        /// Refreshes every profile the user owns, replacing cached entries with the same ids. An
        /// error on one profile throws after the earlier profiles have already been cached.
        /// </summary>
        public async Task<ServerProfile[]> GetMyProfiles(CancellationToken CancellationToken)
        {
            while (!CanRequest);
            ProfileListSTC? request = await GetFromServer<ProfileListSTC>("socketprofile/myprofiles", ProfileListSTCContext.Default.ProfileListSTC, CancellationToken);
            if (request is null)
                throw new Exception("Server did not return a Profile List");
            List<ServerProfile> _profiles = new();
            foreach (var user in request.Profiles)
            {
                if (profiles.Count > 0 && profiles.Any(s => s.ID == user.ID))
                    _ = profiles.RemoveAll(s => s.ID == user.ID);
                if (user is null || user.Error is not null)
                    throw new Exception($"Something went wrong getting your profile information\n{(user is null || user.Error is null ? "Profile was null" : $"{user.Error}: {user.ErrorMessage}")}");
                ServerProfile _profile = new()
                {
                    Server = this,
                    ID = user.ID,
                    DisplayName = user.DisplayName,
                    PictureType = user.PictureType,
                    Controllers = user.Controllers,
                    RoleControllers = user.RoleControllers
                };
                _profiles.Add(_profile);
                profiles.Add(_profile);
            }
            return _profiles.ToArray();
        }

        /// <summary>
        /// Posts the new status and then writes it into User, so it needs a completed login. An
        /// error only throws when the status code is also outside 200 to 299, so an error with a
        /// 2xx code still updates the local status.
        /// </summary>
        public async Task<Task> UpdateStatus(UserStatus Status, CancellationToken CancellationToken)
        {
            STC? response = await SendServer<StatusUpdateCTS, STC>("SocketUserProfile/Status", new StatusUpdateCTS() { Status = Status }, StatusUpdateCTSContext.Default.StatusUpdateCTS, STCContext.Default.STC, CancellationToken);
            if (response.Error is not null)
                if ((int)response.StatusCode < 200 || (int)response.StatusCode > 299)
                    throw new Exception(response.ErrorMessage is null ? response.Error is null ? "Something went worng" : ((int)response.Error).ToString() : response.ErrorMessage);
            User.Status = Status;
            return Task.CompletedTask;
        }

        #region Events

        /// <summary>
        /// Update for incoming messages
        /// </summary>
        public event Func<SocketMessage, Task> MessageReceived;

        /// <summary>
        /// Update for when a user changes their status
        /// </summary>
        public event Func<UserStatus, SocketUser, Task> StatusUpdate;

        /// <summary>
        /// OnChange and CreateRole Event
        /// </summary>
        public event Func<bool, Role, Task> RoleEvent;

        /// <summary>
        /// OnDelete Event
        /// </summary>
        public event Func<Role, Task> RoleDeleted;

        /// <summary>
        /// Role Member Event
        /// <para>Added, Removed</para>
        /// </summary>
        public event Func<Role, IUser[], IUser[], Task> RoleMemberEvent;
        #endregion

        public string Name { get; private set; }
        public string Description { get; private set; }
        /// <summary>
        /// Handles every WebSocket message: it reads the type from a generic envelope, then
        /// deserializes the type-specific payload and updates caches or raises events. Event
        /// handler tasks are not awaited, so exceptions they throw asynchronously never reach the
        /// catch below.
        /// </summary>
        private void DataFromServer(object sender, WebSocketSharp.MessageEventArgs e)
        {
            try
            {
                // Deserialize the message:
                if (e.IsPing) return;
                if (PrintServerMessages)
                    Console.WriteLine(e.Data);
                // The envelope only picks the case; each case deserializes the payload again with
                // its own type.
                var incoming = JsonSerializer.Deserialize(e.Data, BetterIncomingWSSContext.Default.BetterIncomingWSS);

                // Determine what kind of message we've recieved:
                switch (incoming?.Type)
                {
                    // Also reached when deserialization returns null, because a null Type matches
                    // no other case.
                    default: Console.WriteLine("Unknown"); break;
                    case DataType.Login: // If we have the "Login" message
                        {
                            // The Login payload is the whole message text, not the Data field used
                            // by the other cases.
                            var data = JsonSerializer.Deserialize(e.Data, WSSLoginContext.Default.WSSLogin); // Deserialize it.
#pragma warning disable CS8601 // Possible null reference assignment.
                            // The session token is written as a file named "token" in the
                            // storage-info directory, so a later start can log in with it.
                            File.WriteAllText(Storage.GetStorageDirectory(StorageDirectory.StorageInfo) + "token", data.SessionToken);
#pragma warning restore CS8601 // Possible null reference assignment.
                            // Setting Token ends the wait loop in All that follows the WebSocket
                            // login request.
                            this.Token = data.Token; // Save the token.
                        }
                        break;
                    case DataType.Status:
                        {
                            var data = JsonSerializer.Deserialize<StatusEvent>(incoming.Data.ToString(), Lorvazo.Shared.PublicServers.V1.Shared.StatusEventContext.Default.StatusEvent);
                            SocketUser user;
                            // The logged-in user's own status updates the existing User object;
                            // other users are fetched with the blocking GetUser, which runs an
                            // HTTP request inside this handler.
                            if (data.User == User.Id)
                                user = User;
                            else
                            {
                                user = GetUser<SocketUser>(data.User);
                            }
                            user.Status = data.After;
                            // Handlers receive the previous status, while the user passed along
                            // already carries the new one.
                            StatusUpdate?.Invoke(data.Before, user);
                        }
                        break;
                    case DataType.Role:
                    {
                        Lorvazo.Shared.PublicServers.V1.Shared.RoleEvent data = JsonSerializer.Deserialize<Lorvazo.Shared.PublicServers.V1.Shared.RoleEvent>(incoming.Data.ToString(), Lorvazo.Shared.PublicServers.V1.Shared.RoleEventContext.Default.RoleEvent);
                        // A known role only has the fields that are present in the event applied;
                        // an unknown one is fetched in full and reported with create set to true.
                        Role[] known = roles.Where(s => s.ID == data.ID).ToArray();
                        bool create = false;
                        Role role;
                        if (known.Length > 0)
                        {
                            role = known[0];
                            if (data.ServerPermissions is not null)
                                role.ServerPermissions = (ServerPermission)data.ServerPermissions;
                            if (data.Description is not null)
                                role.Description = data.Description;
                            if (data.DisplayName is not null)
                                role.DisplayName = data.DisplayName;
                            if (data.ColorType is not null)
                                role.ColorType = (ColorType)data.ColorType;
                            // Colours are parsed with the role's ColorType after any change just
                            // above, so an event that changes both uses the new type.
                            if (data.Color is not null)
                                if (role.ColorType == ColorType.Color)
                                {
                                    Color color = new(data.Color);
                                    role.Colors = new Color[1] { color };
                                }
                                else
                                {
                                    List<Color> colors = new();
                                    for (int i = 0; i < data.Color.Length - 7; i += 8)
                                        colors.Add(new Color(data.Color.Substring(i, 8)));
                                    role.Colors = colors.ToArray();
                                }
                            if (data.Index.HasValue)
                                role.Index = data.Index.Value;
                        }
                        else
                        {
                            create = true;
                            // Waits for the fetch with Result, which blocks this handler thread
                            // until the role arrives.
                            role = GetRole(data.ID).Result;
                        }
                        RoleEvent?.Invoke(create, role);
                    }
                    break;
                    case DataType.Message:
                    {
                        MessageSTC data = JsonSerializer.Deserialize(incoming.Data.ToString(), MessageSTCContext.Default.MessageSTC);
                        List<long> fIDs = new();
                        List<SocketFile> _files = new();
                        // File names use the same scheme as message text: key 0 is base64 in the
                        // file's encoder, an empty name becomes "", and other keys decrypt by RSA
                        // or, for any other type, AES.
                        foreach (var file in data.Files)
                        {
                            if (file.NameKey == 0)
                            {
                                if (string.IsNullOrEmpty(file.Name))
                                    file.Name = "";
                                else file.Name = Generic.Encoders[(int)file.NameEncoder].GetString(Convert.FromBase64String(file.Name));
                            }
                            else
                            {
                                var key = EncryptionHandler.GetKey(file.NameKey);
                                if (key.EncryptionType == EncryptionType.RSA)
                                    file.Name = RSA.Decrypt(Convert.FromBase64String(file.Name), key.Key, file.NameEncoder);
                                else file.Name = Generic.Encoders[(int)file.NameEncoder].GetString(AES.Decrypt(Convert.FromBase64String(file.Name), key.Key));
                            }
                            fIDs.Add(file.ID);
                            _files.Add(new()
                            {
                                ID = file.ID,
                                Size = file.Size,
                                Name = file.Name,
                                Encoder = file.Encoder,
                                NameEncoder = file.NameEncoder,
                                Key = file.Key,
                                NameKey = file.NameKey,
                                Server = this
                            });
                        }
                        // Unencrypted content that is empty becomes ""; encrypted content is
                        // always base64-decoded and decrypted with the key for its id.
                        if (data.EncryptionKey == 0)
                        {
                            if (string.IsNullOrEmpty(data.Context))
                                data.Context = "";
                            else data.Context = Generic.Encoders[(int)data.EncoderType].GetString(Convert.FromBase64String(data.Context));
                        }
                        else
                        {
                            var key = EncryptionHandler.GetKey(data.EncryptionKey);
                            if (key.EncryptionType == EncryptionType.RSA)
                                data.Context = RSA.Decrypt(Convert.FromBase64String(data.Context), key.Key, data.EncoderType);
                            else data.Context = Generic.Encoders[(int)data.EncoderType].GetString(AES.Decrypt(Convert.FromBase64String(data.Context), key.Key));
                        }
                        // The message holds the decoded text and the file objects built above, and
                        // is only handed to MessageReceived handlers, not cached.
                        SocketMessage msg = new()
                        {
                            ID = data.ID,
                            AuthorID = data.AuthorID,
                            TimeStamp = data.Timestamp,
                            ChannelID = data.ChannelID,
                            Context = data.Context,
                            EncoderType = data.EncoderType,
                            EncryptionKey = data.EncryptionKey,
                            FileIDs = fIDs.ToArray(),
                            Server = this,
                            ProfileID = data.ProfileID,
                            _Files = _files
                        };
                        MessageReceived?.Invoke(msg);
                    }
                    break;
                    case DataType.RoleMemberEvent:
                        // Member events are deserialized but not applied to any cache, and
                        // RoleMemberEvent is not raised here.
                        var memberEvent = JsonSerializer.Deserialize<RoleMemberEvent>(incoming.Data.ToString(), Lorvazo.Shared.PublicServers.V1.Shared.RoleMemberEventContext.Default.RoleMemberEvent);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in a case, including decryption or a failed lookup, is passed to the
                // Exception method instead of escaping the WebSocket callback.
                Exception(ex);
            }
        }
    }
}
