// Part of the Lorvazo stand-in server: a public server (accounts, categories, channels, messages, files, roles,
// profiles, status, offline data) with its state in memory and its events pushed to the logged-in sessions.
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using Lorvazo.Shared.PublicServers.V1.Shared;
using RSA = JacobTechEncryption.Encryption.RSA;
using static LorvazoServer.Http;

namespace LorvazoServer;

class PublicServer
{
    class Account
    {
        public long Id;
        public string Username, Password, DisplayName;
        public byte[] Picture;
        public UserStatus Status;
        public long SelectedChannel;
        public long? Profile;
        public string OfflineKey;
        public List<string> OfflineData = [];
        public List<(long Id, string Key)> Keys = [];
    }

    private readonly IConfiguration Config;
    private readonly object Lock = new();
    private readonly (string Public, string Private) Keys = RSA.GenerateKeys();
    private long LastId;
    private readonly long Owner, RootCategory, FirstChannel, DefaultRole;
    private readonly Dictionary<long, Account> Users = [];
    private readonly Dictionary<string, long> LoginTokens = [], ApiTokens = [], SessionTokens = [];
    private readonly Dictionary<long, (long User, string Password)> Storages = [];
    private readonly Dictionary<long, CategorySTC> Categories = [];
    private readonly Dictionary<long, ChannelSTC> Channels = [];
    private readonly Dictionary<long, RoleSTC> Roles = [];
    private readonly List<Session> Sessions = [];

    private long NextId() => Interlocked.Increment(ref LastId);
    private static string Text(string Value) => Convert.ToBase64String(Encoding.UTF8.GetBytes(Value));

    /// <summary>
    /// What a fresh server has: its owner, a root category with a first channel, and a default role that everyone has.
    /// </summary>
    public PublicServer(IConfiguration Config)
    {
        this.Config = Config;
        Owner = NextId();
        // The owner's password, hashed as the clients send it (PBKDF2, password version 1).
        string password = Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(Encoding.Unicode.GetBytes(Config["OwnerPassword"]), Encoding.UTF8.GetBytes("Lorvazo1"), 10000, HashAlgorithmName.SHA256, 32));
        RootCategory = NextId();
        FirstChannel = NextId();
        DefaultRole = NextId();
        Users[Owner] = new() { Id = Owner, Username = Config["OwnerUsername"], Password = password, DisplayName = Config["OwnerUsername"], SelectedChannel = FirstChannel };
        Categories[RootCategory] = new() { ID = RootCategory, Parent = -1, Name = Text("Home"), Description = Text("Everything on this server"), Channels = [FirstChannel] };
        Channels[FirstChannel] = new() { ID = FirstChannel, Parent = RootCategory, Name = Text("general"), Description = Text("The first channel"), EncoderTypes = [EncoderType.UTF8], EncryptionKeys = [0], Epoch = DateTime.UtcNow, Type = ChannelType.Text };
        Roles[DefaultRole] = new() { ID = DefaultRole, DisplayName = "everyone", Description = "Every user", ColorType = ColorType.Color, Color = "FFFFFFFF", Index = 0, ServerPermissions = ServerPermission.CategoryView | ServerPermission.Read, Members = [Owner] };
    }

    private bool Auth(HttpContext Context, out Account User)
    {
        lock (Lock)
        {
            User = null;
            return Context.Header("token") is string token && ApiTokens.TryGetValue(token, out long id) && Users.TryGetValue(id, out User);
        }
    }
    private static IResult BadToken() => Fail(ErrorCode.InvalidToken, "Missing or bad token", 401);

    /// <summary>
    /// Pushes an event to every session but those of <paramref name="From"/>.
    /// </summary>
    private void Push(long From, DataType Type, string Data)
    {
        Session[] sessions;
        lock (Lock) sessions = Sessions.Where(s => s.User != From).ToArray();
        foreach (var session in sessions)
            _ = session.Send(new JsonObject() { ["type"] = (int)Type, ["data"] = JsonNode.Parse(Data) });
    }

    /// <summary>
    /// A login token for the websocket login, and the key the client logged in with kept as its newest public key.
    /// </summary>
    private IResult Login(Account User, string Key)
    {
        string token = NewToken(User.Id);
        lock (Lock)
        {
            LoginTokens[token] = User.Id;
            if (!string.IsNullOrEmpty(Key))
                User.Keys.Add((NextId(), Key));
        }
        return Json(new LoginSTC() { Token = token }, LoginSTCContext.Default.LoginSTC);
    }

    private string Decrypt(string Value) => RSA.Decrypt(Convert.FromBase64String(Value), Keys.Private, EncoderType.UTF8);

    private SocketUserSTC UserSTC(Account User) => new()
    {
        ID = User.Id,
        ServerProfile = User.Profile,
        RoleIds = Roles.Values.Where(r => r.Members.Contains(User.Id)).Select(r => r.ID).ToArray(),
        Status = User.Status,
        SelectedChannel = User.SelectedChannel
    };

    public void Map(WebApplication App)
    {
        var v1 = App.MapGroup("/v1");
        v1.MapGet("socketserver", (HttpContext context) => Json(new ServerInfoSTC()
        {
            Name = Config["Name"],
            Description = Config["Description"],
            PictureType = PictureType.None,
            WSSv4Address = $"wss://{context.Request.Host}/v1/wss",
            Owner = Owner
        }, ServerInfoSTCContext.Default.ServerInfoSTC));
        v1.MapGet("Keys/PublicKey", () => Keys.Public);

        v1.MapGet("SocketAccount", (HttpContext context) =>
        {
            if (context.Header("username") is not string username || context.Header("password") is not string password)
                return Fail(ErrorCode.MissingHeader, "A username and a password are needed", 400);
            username = Decrypt(username);
            Account user;
            lock (Lock) user = Users.Values.FirstOrDefault(u => u.Username == username);
            if (user is null || user.Password != password)
                return Fail(ErrorCode.Unauthorized, "Wrong username or password", 401);
            return Login(user, context.Header("key"));
        });
        v1.MapPost("SocketAccount", async (HttpContext context) =>
        {
            if (context.Header("username") is not string username || context.Header("password") is not string password || context.Header("displayname") is not string displayName)
                return Fail(ErrorCode.MissingHeader, "A username, a password and a display name are needed", 400);
            username = Decrypt(username);
            byte[] picture = await context.Bytes();
            Account user;
            lock (Lock)
            {
                if (Users.Values.Any(u => u.Username == username))
                    return Fail(ErrorCode.DataFailedValidation, "That username is taken", 409);
                user = new() { Id = NextId(), Username = username, Password = password, DisplayName = displayName, Picture = picture, SelectedChannel = FirstChannel };
                Users[user.Id] = user;
                Roles[DefaultRole].Members = [.. Roles[DefaultRole].Members, user.Id];
            }
            return Login(user, context.Header("key"));
        });
        v1.MapGet("SocketAccount/AccessToken", (HttpContext context) =>
        {
            if (context.Header("token") is not string token)
                return Fail(ErrorCode.MissingHeader, "A session token is needed", 400);
            Account user = null;
            lock (Lock)
                if (SessionTokens.TryGetValue(Decrypt(token), out long id))
                    user = Users[id];
            return user is null ? BadToken() : Login(user, context.Header("key"));
        });

        v1.Map("wss", async (HttpContext context) =>
        {
            if (!context.WebSockets.IsWebSocketRequest)
                return;
            using WebSocket socket = await context.WebSockets.AcceptWebSocketAsync();
            Session session = null;
            while (await Session.Receive(socket) is string message)
            {
                JsonNode incoming = JsonNode.Parse(message);
                if (session is null && (int)incoming["type"] == (int)DataType.Login)
                {
                    string api = null, sessionToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
                    lock (Lock)
                        if (LoginTokens.Remove((string)incoming["data"]["token"], out long id))
                        {
                            api = NewToken(id);
                            ApiTokens[api] = id;
                            SessionTokens[sessionToken] = id;
                            Sessions.Add(session = new Session(socket, id));
                        }
                    if (session is null)
                        break;
                    await session.Send(new JsonObject() { ["type"] = (int)DataType.Login, ["token"] = api, ["session_token"] = sessionToken });
                }
            }
            lock (Lock) Sessions.Remove(session);
        });

        v1.MapGet("socketuser", (HttpContext context) =>
        {
            if (!Auth(context, out _))
                return BadToken();
            lock (Lock)
                return Users.TryGetValue(context.LongHeader("id"), out Account user)
                    ? Json(UserSTC(user), SocketUserSTCContext.Default.SocketUserSTC)
                    : Fail(ErrorCode.UnableToActOnData, "No such user", 404);
        });
        v1.MapPost("SocketUserProfile/Status", async (HttpContext context) =>
        {
            if (!Auth(context, out Account user))
                return BadToken();
            var request = await context.Body(StatusUpdateCTSContext.Default.StatusUpdateCTS);
            UserStatus before;
            lock (Lock) (before, user.Status) = (user.Status, request.Status);
            Push(user.Id, DataType.Status, JsonSerializer.Serialize(new StatusEvent() { User = user.Id, Before = before, After = request.Status }, StatusEventContext.Default.StatusEvent));
            return Ok();
        });
        v1.MapGet("SocketRole/GetAll", (HttpContext context) =>
        {
            if (!Auth(context, out _))
                return BadToken();
            lock (Lock)
                return Json(new RolesSTC() { Roles = Roles.Values.ToArray() }, RolesSTCContext.Default.RolesSTC);
        });

        // Offline data: the client's storage key kept encrypted by the server, keys left for the user, its offline key.
        v1.MapPost("OfflineData/Info", async (HttpContext context) =>
        {
            if (!Auth(context, out Account user))
                return BadToken();
            var request = await context.Body(StorageInfoCTSContext.Default.StorageInfoCTS);
            long id = NextId();
            lock (Lock) Storages[id] = (user.Id, request.Password);
            return Json(new StorageInfoSTC() { ID = id }, StorageInfoSTCContext.Default.StorageInfoSTC);
        });
        v1.MapGet("OfflineData/Info", (HttpContext context) =>
        {
            if (!Auth(context, out Account user))
                return BadToken();
            long id = context.LongHeader("storage_id");
            lock (Lock)
                return Storages.TryGetValue(id, out var storage) && storage.User == user.Id
                    ? Json(new StorageInfoSTC() { ID = id, Update = true, Password = storage.Password }, StorageInfoSTCContext.Default.StorageInfoSTC)
                    : Json(new StorageInfoSTC() { ID = id }, StorageInfoSTCContext.Default.StorageInfoSTC);
        });
        v1.MapPatch("OfflineData/Info", async (HttpContext context) =>
        {
            if (!Auth(context, out Account user))
                return BadToken();
            var request = await context.Body(StorageInfoCTSContext.Default.StorageInfoCTS);
            long id = context.LongHeader("storage_id");
            lock (Lock)
            {
                if (!Storages.TryGetValue(id, out var storage) || storage.User != user.Id)
                    return Fail(ErrorCode.UnableToActOnData, "No such storage", 404);
                Storages[id] = (user.Id, request.Password);
            }
            return Json(new StorageInfoSTC() { ID = id }, StorageInfoSTCContext.Default.StorageInfoSTC);
        });
        v1.MapGet("OfflineData", (HttpContext context) =>
        {
            if (!Auth(context, out Account user))
                return BadToken();
            lock (Lock)
            {
                string[] data = [.. user.OfflineData];
                user.OfflineData.Clear();
                return Json(new OfflineDataBlobSTC() { Data = data }, OfflineDataBlobSTCContext.Default.OfflineDataBlobSTC);
            }
        });
        v1.MapPost("Keys/SetOfflineKey", async (HttpContext context) =>
        {
            if (!Auth(context, out Account user))
                return BadToken();
            var request = await context.Body(KeyPostCTSContext.Default.KeyPostCTS);
            lock (Lock) user.OfflineKey = Encoding.UTF8.GetString(Convert.FromBase64String(request.Data));
            return Ok();
        });
    }
}
