// Part of the Lorvazo stand-in server: a public server (accounts, categories, channels, messages, files, roles,
// profiles, status, offline data) with its state in memory and its events pushed to the logged-in sessions.
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using Lorvazo.Shared.PublicServers.V1.Shared;
using RSA = JacobTechEncryption.Encryption.RSA;
using static LorvazoServer.Http;

namespace LorvazoServer;

class PublicServer : StandInServer<PublicServer.User>
{
    public class User : Account
    {
        public string Username;
        public long SelectedChannel;
        public List<string> OfflineData = [];
    }

    private readonly IConfiguration Config;
    private readonly long Owner, RootCategory, FirstChannel, DefaultRole;
    private readonly Dictionary<string, long> SessionTokens = [];
    private readonly Dictionary<long, (long User, string Password)> Storages = [];
    private readonly Dictionary<long, CategorySTC> Categories = [];
    private readonly Dictionary<long, ChannelSTC> Channels = [];
    private readonly Dictionary<long, RoleSTC> Roles = [];
    private readonly Dictionary<long, ProfileSTC> Profiles = [];
    private readonly Dictionary<long, byte[]> Pictures = [];
    private readonly List<MessageSTC> Messages = [];
    private readonly Dictionary<long, (FileSTC Info, byte[] Data)> Files = [];

    private static string Text(string Value) => Convert.ToBase64String(Encoding.UTF8.GetBytes(Value));

    /// <summary>
    /// What a fresh server has: its owner, a root category with a first channel, and a default role that everyone has.
    /// </summary>
    public PublicServer(IConfiguration Config)
    {
        this.Config = Config;
        Owner = NextId();
        RootCategory = NextId();
        FirstChannel = NextId();
        DefaultRole = NextId();
        Users[Owner] = new() { Id = Owner, Username = Config["OwnerUsername"], Password = Hash(Config["OwnerPassword"]), DisplayName = Config["OwnerUsername"], SelectedChannel = FirstChannel };
        Categories[RootCategory] = new() { ID = RootCategory, Parent = -1, Name = Text("Home"), Description = Text("Everything on this server"), Channels = [FirstChannel] };
        Channels[FirstChannel] = new() { ID = FirstChannel, Parent = RootCategory, Name = Text("general"), Description = Text("The first channel"), EncoderTypes = [EncoderType.UTF8], EncryptionKeys = [0], Epoch = DateTime.UtcNow, Type = ChannelType.Text };
        Roles[DefaultRole] = new() { ID = DefaultRole, DisplayName = "everyone", Description = "Every user", ColorType = ColorType.Color, Color = "FFFFFFFF", Index = 0, ServerPermissions = ServerPermission.CategoryView, Members = [Owner] };
        if (Config["Seed"] is string seed)
            Load(JsonSerializer.Deserialize<Seed>(File.ReadAllText(seed)));
    }

    /// <summary>
    /// Server data that no client call can make: accounts, roles and their members, categories with their overrides,
    /// profiles, a channel picture.
    /// </summary>
    class Seed
    {
        public record SeedUser(string Username, string Password);
        public record SeedRole(string DisplayName, int Index, string Color, ColorType ColorType, ServerPermission Permissions, string[] Members);
        public record SeedOverride(string Name, ServerPermission Good, ServerPermission Bad);
        public record SeedCategory(string Name, string Description, SeedOverride[] RoleOverrides, SeedOverride[] UserOverrides);
        public record SeedProfile(string DisplayName, string[] Controllers, string Picture);
        public SeedUser[] Users { get; set; } = [];
        public SeedRole[] Roles { get; set; } = [];
        public SeedCategory[] Categories { get; set; } = [];
        public SeedProfile[] Profiles { get; set; } = [];
        public string ChannelPicture { get; set; }
    }

    private void Load(Seed Seed)
    {
        foreach (var u in Seed.Users)
        {
            var user = new User() { Id = NextId(), Username = u.Username, Password = Hash(u.Password), DisplayName = u.Username, SelectedChannel = FirstChannel };
            Users[user.Id] = user;
            Roles[DefaultRole].Members = [.. Roles[DefaultRole].Members, user.Id];
        }
        long Id(string Username) => Users.Values.Single(u => u.Username == Username).Id;
        foreach (var r in Seed.Roles)
        {
            long id = NextId();
            Roles[id] = new() { ID = id, DisplayName = r.DisplayName, Index = r.Index, Color = r.Color, ColorType = r.ColorType, ServerPermissions = r.Permissions, Members = r.Members.Select(Id).ToArray() };
        }
        foreach (var c in Seed.Categories)
        {
            long id = NextId();
            Categories[id] = new()
            {
                ID = id,
                Parent = RootCategory,
                Name = Text(c.Name),
                Description = Text(c.Description),
                RoleOverrides = c.RoleOverrides.Select(o => new RoleOverrideSTC() { RoleID = Roles.Values.Single(r => r.DisplayName == o.Name).ID, GoodPermissions = o.Good, BadPermissions = o.Bad }).ToArray(),
                UserOverrides = c.UserOverrides.Select(o => new UserOverrideSTC() { UserID = Id(o.Name), GoodPermissions = o.Good, BadPermissions = o.Bad }).ToArray()
            };
            Categories[RootCategory].InnerCategories = [.. Categories[RootCategory].InnerCategories, id];
        }
        foreach (var p in Seed.Profiles)
        {
            long id = NextId();
            Profiles[id] = new() { ID = id, DisplayName = p.DisplayName, PictureType = PictureType.None, Controllers = p.Controllers.Select(Id).ToArray() };
            Pictures[id] = Convert.FromBase64String(p.Picture);
        }
        if (Seed.ChannelPicture is not null)
            Pictures[FirstChannel] = Convert.FromBase64String(Seed.ChannelPicture);
    }


    protected override ErrorCode BadTokenCode => ErrorCode.InvalidToken;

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

    private void PushRole(long From, RoleEvent Role) => Push(From, DataType.Role, JsonSerializer.Serialize(Role, RoleEventContext.Default.RoleEvent));

    /// <summary>
    /// An item by its id, for a logged-in user.
    /// </summary>
    private IResult Find<T>(HttpContext Context, Dictionary<long, T> Items, long Id, JsonTypeInfo<T> Type, string What)
    {
        if (!Auth(Context, out _))
            return BadToken();
        lock (Lock)
            return Items.TryGetValue(Id, out T item) ? Json(item, Type) : Fail(ErrorCode.UnableToActOnData, "No such " + What, 404);
    }

    private IResult Picture(HttpContext Context, long Id)
    {
        if (!Auth(Context, out _))
            return BadToken();
        lock (Lock)
            return Pictures.TryGetValue(Id, out byte[] picture) ? Results.Bytes(picture) : Results.NotFound();
    }

    private string Decrypt(string Value) => RSA.Decrypt(Convert.FromBase64String(Value), Keys.Private, EncoderType.UTF8);

    private SocketUserSTC UserSTC(User User) => new()
    {
        ID = User.Id,
        RoleIds = Roles.Values.Where(r => r.Members.Contains(User.Id)).Select(r => r.ID).ToArray(),
        Status = User.Status,
        SelectedChannel = User.SelectedChannel
    };

    public void Map(WebApplication App)
    {
        var v1 = App.MapGroup("/v1");
        MapKeys(v1);
        v1.MapGet("socketserver", (HttpContext context) => Json(new ServerInfoSTC()
        {
            Name = Config["Name"],
            Description = Config["Description"],
            PictureType = PictureType.None,
            WSSv4Address = $"wss://{context.Request.Host}/v1/wss",
            Owner = Owner
        }, ServerInfoSTCContext.Default.ServerInfoSTC));

        v1.MapGet("SocketAccount", (HttpContext context) =>
        {
            if (context.Header("username") is not string username || context.Header("password") is not string password)
                return Fail(ErrorCode.MissingHeader, "A username and a password are needed", 400);
            username = Decrypt(username);
            User user;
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
            User user;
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
            User user = null;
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
                            session = new Session(socket, id);
                        }
                    if (session is null)
                        break;
                    // The login answer goes first; events only after it.
                    await session.Send(new JsonObject() { ["type"] = (int)DataType.Login, ["token"] = api, ["session_token"] = sessionToken });
                    lock (Lock) Sessions.Add(session);
                }
            }
            lock (Lock) Sessions.Remove(session);
        });

        v1.MapGet("socketuser", (HttpContext context) =>
        {
            if (!Auth(context, out _))
                return BadToken();
            lock (Lock)
                return Users.TryGetValue(context.LongHeader("id"), out User user)
                    ? Json(UserSTC(user), SocketUserSTCContext.Default.SocketUserSTC)
                    : Fail(ErrorCode.UnableToActOnData, "No such user", 404);
        });
        v1.MapPost("SocketUserProfile/Status", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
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

        // Categories, channels, messages and files.
        v1.MapGet("SocketCategory", (HttpContext context) => Find(context, Categories, context.LongHeader("id"), CategorySTCContext.Default.CategorySTC, "category"));
        v1.MapGet("SocketChannel", (HttpContext context) => Find(context, Channels, context.LongHeader("id"), ChannelSTCContext.Default.ChannelSTC, "channel"));
        v1.MapPost("SocketChannel", async (HttpContext context) =>
        {
            if (!Auth(context, out _))
                return BadToken();
            var request = await context.Body(ChannelPostCTSContext.Default.ChannelPostCTS);
            lock (Lock)
            {
                if (!Categories.TryGetValue(request.Parent, out var parent))
                    return Fail(ErrorCode.UnableToActOnData, "No such category", 404);
                ChannelSTC channel = new()
                {
                    ID = NextId(),
                    Parent = parent.ID,
                    Name = request.Name,
                    Description = request.Description,
                    TitleEncryptionKey = request.TitleEncryptionKey,
                    DescriptionEncryptionKey = request.DescriptionEncryptionKey,
                    TitleEncoderType = request.TitleEncoderType,
                    DescriptionEncoderType = request.DescriptionEncoderType,
                    EncoderTypes = request.EncoderTypes,
                    EncryptionKeys = request.EncryptionKeys,
                    Epoch = DateTime.UtcNow,
                    Type = request.Type,
                    PictureType = request.PictureType
                };
                Channels[channel.ID] = channel;
                parent.Channels = [.. parent.Channels, channel.ID];
                return Json(channel, ChannelSTCContext.Default.ChannelSTC);
            }
        });
        v1.MapGet("SocketChannel/GetPicture", (HttpContext context) => Picture(context, context.LongHeader("id")));
        v1.MapPost("SocketFile", async (HttpContext context) =>
        {
            if (!Auth(context, out _))
                return BadToken();
            byte[] data = await context.Bytes();
            FileSTC file = new()
            {
                ID = NextId(),
                Name = context.Header("name"),
                Size = data.Length,
                Encoder = (EncoderType)context.LongHeader("encoder"),
                NameEncoder = (EncoderType)context.LongHeader("name_encoder"),
                Key = context.LongHeader("encryption"),
                NameKey = context.LongHeader("name_encryption")
            };
            lock (Lock) Files[file.ID] = (file, data);
            return Json(new ServerFileInfoSTC() { ID = file.ID }, ServerFileInfoSTCContext.Default.ServerFileInfoSTC);
        });
        v1.MapPost("socketmessage", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            var request = await context.Body(MessageCTSContext.Default.MessageCTS);
            MessageSTC message;
            lock (Lock)
            {
                if (!Channels.ContainsKey(request.ChannelID))
                    return Fail(ErrorCode.UnableToActOnData, "No such channel", 404);
                if (request.Files.Any(f => !Files.ContainsKey(f)))
                    return Fail(ErrorCode.UnableToActOnData, "No such file", 404);
                if (request.Profile is long profile && !(Profiles.TryGetValue(profile, out var p) && p.Controllers.Contains(user.Id)))
                    return Fail(ErrorCode.Forbidden, "That profile is not yours", 403);
                message = new()
                {
                    ID = NextId(),
                    AuthorID = user.Id,
                    ProfileID = request.Profile,
                    ChannelID = request.ChannelID,
                    Timestamp = DateTime.UtcNow,
                    Context = request.Base64Context,
                    EncryptionKey = request.EncryptionKey,
                    EncoderType = request.Encoding,
                    Files = request.Files.Select(f => Files[f].Info).ToArray()
                };
                Messages.Add(message);
            }
            string json = JsonSerializer.Serialize(message, MessageSTCContext.Default.MessageSTC);
            Push(user.Id, DataType.Message, json);
            return Results.Text(json, "application/json");
        });
        v1.MapGet("SocketBulkMessage", (HttpContext context) =>
        {
            if (!Auth(context, out _))
                return BadToken();
            long channel = context.LongHeader("id"), before = context.LongHeader("mostrecentid");
            int count = (int)context.LongHeader("messages");
            if (count < 1 || count > 200)
                return Fail(ErrorCode.InvalidPostData, "Between 1 and 200 messages can be asked for", 400);
            lock (Lock)
            {
                if (!Channels.ContainsKey(channel))
                    return Fail(ErrorCode.UnableToActOnData, "No such channel", 404);
                var messages = Messages.Where(m => m.ChannelID == channel && (before == 0 || m.ID < before)).TakeLast(count).ToArray();
                return Json(new SocketBulkMessageSTC() { Messages = messages }, SocketBulkMessageSTCContext.Default.SocketBulkMessageSTC);
            }
        });

        // Roles.
        v1.MapGet("SocketRole", (HttpContext context, long id) => Find(context, Roles, id, RoleSTCContext.Default.RoleSTC, "role"));
        v1.MapPost("SocketRole", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            await context.Body(RolePostCTSContext.Default.RolePostCTS);
            RoleSTC role;
            lock (Lock)
            {
                role = new() { ID = NextId(), DisplayName = "new role", Description = "", ColorType = ColorType.Color, Color = "FFFFFFFF", Index = Roles.Values.Max(r => r.Index) + 1 };
                Roles[role.ID] = role;
            }
            PushRole(user.Id, new() { ID = role.ID, DisplayName = role.DisplayName, Description = role.Description, ColorType = role.ColorType, Color = role.Color, Index = role.Index, ServerPermissions = role.ServerPermissions });
            return Json(role, RoleSTCContext.Default.RoleSTC);
        });
        v1.MapPatch("SocketRole", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            var request = await context.Body(RolePatchCTSContext.Default.RolePatchCTS);
            RoleSTC role;
            lock (Lock)
            {
                if (!Roles.TryGetValue(request.ID, out role))
                    return Fail(ErrorCode.UnableToActOnData, "No such role", 404);
                role.DisplayName = request.DisplayName ?? role.DisplayName;
                role.Description = request.Description ?? role.Description;
                role.Color = request.Color ?? role.Color;
                role.ColorType = request.ColorType ?? role.ColorType;
                role.Index = request.Index ?? role.Index;
                role.ServerPermissions = request.ServerPermissions ?? role.ServerPermissions;
            }
            PushRole(user.Id, new() { ID = role.ID, DisplayName = request.DisplayName, Description = request.Description, ColorType = request.ColorType, Color = request.Color, Index = request.Index, ServerPermissions = request.ServerPermissions });
            return Json(role, RoleSTCContext.Default.RoleSTC);
        });

        // Keys, avatars and profiles.
        v1.MapGet("Keys/GetUserKey/{id}", (HttpContext context, long id) =>
        {
            lock (Lock)
                return Users.TryGetValue(id, out var user) && user.Keys.Count > 0 ? Results.Text(user.Keys[^1].Id.ToString()) : Results.NotFound();
        });
        v1.MapGet("socketuserprofile/Avatar/{id}", (long id) =>
        {
            lock (Lock)
                return Users.TryGetValue(id, out var user) && user.Picture is not null ? Results.Bytes(user.Picture) : Results.NotFound();
        });
        v1.MapGet("socketprofile", (HttpContext context) => Find(context, Profiles, context.LongHeader("id"), ChannelProfileSTCContext.Default.ProfileSTC, "profile"));
        v1.MapGet("socketprofile/myprofiles", (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            lock (Lock)
            {
                long[] roles = Roles.Values.Where(r => r.Members.Contains(user.Id)).Select(r => r.ID).ToArray();
                var mine = Profiles.Values.Where(p => p.Controllers.Contains(user.Id) || p.RoleControllers.Any(roles.Contains)).ToArray();
                return Json(new ProfileListSTC() { Profiles = mine }, ProfileListSTCContext.Default.ProfileListSTC);
            }
        });
        v1.MapGet("socketprofile/Avatar/{id}", (HttpContext context, long id) => Picture(context, id));

        // Offline data: the client's storage key kept encrypted by the server, keys left for the user, its offline key.
        v1.MapPost("OfflineData/Info", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            var request = await context.Body(StorageInfoCTSContext.Default.StorageInfoCTS);
            long id = NextId();
            lock (Lock) Storages[id] = (user.Id, request.Password);
            return Json(new StorageInfoSTC() { ID = id }, StorageInfoSTCContext.Default.StorageInfoSTC);
        });
        v1.MapGet("OfflineData/Info", (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            long id = context.LongHeader("storage_id");
            lock (Lock)
                return Storages.TryGetValue(id, out var storage) && storage.User == user.Id
                    ? Json(new StorageInfoSTC() { ID = id, Update = true, Password = storage.Password }, StorageInfoSTCContext.Default.StorageInfoSTC)
                    : Json(new StorageInfoSTC() { ID = id }, StorageInfoSTCContext.Default.StorageInfoSTC);
        });
        v1.MapPatch("OfflineData/Info", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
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
            if (!Auth(context, out User user))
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
            if (!Auth(context, out User user))
                return BadToken();
            var request = await context.Body(KeyPostCTSContext.Default.KeyPostCTS);
            lock (Lock) user.OfflineKey = Encoding.UTF8.GetString(Convert.FromBase64String(request.Data));
            return Ok();
        });
    }
}
