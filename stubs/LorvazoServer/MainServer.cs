// Part of the Lorvazo stand-in server: the main server (accounts, friends, direct and group channels, messages,
// files, status, keys) with its state in memory. Channel keys and message texts reach it only encrypted.
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using RSA = JacobTechEncryption.Encryption.RSA;
using static LorvazoServer.Http;

namespace LorvazoServer;

class MainServer : StandInServer<MainServer.User>
{
    /// <summary>
    /// The main server's websocket message types, as the library numbers them.
    /// </summary>
    enum DataType { Message_Create, Status_Update, Friend_Request_Result, Friend_Request, Login = 9, Error, Key_Exchange }

    public class User : Account
    {
        public string Email;
        public HashSet<long> Friends = [], RequestsOut = [];
    }

    class Channel
    {
        public long Id, Owner;
        public int Type;
        public long[] Members;
        public byte[] Picture;
    }

    record Message(long Id, long User, string Content, long Channel, long[] Files);

    class Seed
    {
        public record SeedUser(string Email, string Password);
        public record SeedGroup(string Owner, string[] Members, string Picture);
        public SeedUser[] Users { get; set; } = [];
        public SeedGroup[] Groups { get; set; } = [];
    }

    private readonly Dictionary<long, Channel> Channels = [];
    private readonly List<Message> Messages = [];
    private readonly Dictionary<long, (string Name, byte[] Data)> Files = [];


    public MainServer(IConfiguration Config)
    {
        if (Config["Seed"] is not string file)
            return;
        var seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(file));
        foreach (var u in seed.Users)
        {
            long id = NextId();
            Users[id] = new() { Id = id, Email = u.Email, DisplayName = u.Email, Password = Hash(u.Password) };
        }
        long Id(string Email) => Users.Values.Single(u => u.Email == Email).Id;
        foreach (var g in seed.Groups)
        {
            long id = NextId();
            Channels[id] = new() { Id = id, Type = 1, Owner = Id(g.Owner), Members = g.Members.Select(Id).ToArray(), Picture = Convert.FromBase64String(g.Picture) };
        }
    }

    protected override ErrorCode BadTokenCode => ErrorCode.ExpiredOrInvalidToken;

    private void Push(IEnumerable<long> To, JsonObject Message)
    {
        Session[] sessions;
        lock (Lock) sessions = Sessions.Where(s => To.Contains(s.User)).ToArray();
        foreach (var session in sessions)
            _ = session.Send(Message.DeepClone());
    }

    private string Email(HttpContext Context) => JacobTechEncryption.Encryption.Generic.Encoders[(int)EncoderType.Base64_Url].GetString(RSA.Decrypt(Convert.FromBase64String(Context.Header("email")), Keys.Private, false));

    private static JsonObject UserJson(User User, User Asker) => new()
    {
        ["id"] = User.Id,
        ["username"] = User.DisplayName,
        ["status"] = (int)User.Status,
        ["friend_status"] = Asker.Friends.Contains(User.Id) ? 1 : Asker.RequestsOut.Contains(User.Id) ? 2 : User.RequestsOut.Contains(Asker.Id) ? 3 : 0
    };
    private static JsonObject ChannelJson(Channel Channel) => new() { ["id"] = Channel.Id, ["type"] = Channel.Type, ["owner"] = Channel.Owner, ["members"] = new JsonArray([.. Channel.Members.Select(m => (JsonNode)m)]) };
    private JsonObject MessageJson(Message Message) => new()
    {
        ["id"] = Message.Id,
        ["user_id"] = Message.User,
        ["content"] = Message.Content,
        ["channel_id"] = Message.Channel,
        ["files"] = new JsonArray([.. Message.Files.Select(f => (JsonNode)FileJson(f))])
    };
    private JsonObject FileJson(long Id) => new() { ["id"] = Id, ["name"] = Files[Id].Name, ["size"] = Files[Id].Data.Length };
    private static IResult Answer(JsonObject Value, int Status = 200) => Results.Text(Value.ToJsonString(), "application/json", Encoding.UTF8, Status);

    /// <summary>
    /// Makes the two users friends, with a direct channel between them.
    /// </summary>
    private Channel Befriend(User A, User B)
    {
        A.RequestsOut.Remove(B.Id);
        B.RequestsOut.Remove(A.Id);
        A.Friends.Add(B.Id);
        B.Friends.Add(A.Id);
        Channel channel = new() { Id = NextId(), Type = 0, Members = [B.Id, A.Id] };
        Channels[channel.Id] = channel;
        return channel;
    }

    public void Map(WebApplication App)
    {
        var v1 = App.MapGroup("/v1");
        MapKeys(v1);
        v1.MapGet("Login", (HttpContext context) =>
        {
            if (context.Header("email") is null || context.Header("password") is not string password)
                return Fail(ErrorCode.MissingOptionalData, "An email and a password are needed", 400);
            string email = Email(context);
            User user;
            lock (Lock) user = Users.Values.FirstOrDefault(u => u.Email == email);
            return user is null || user.Password != password ? Fail(ErrorCode.Forbidden, "Wrong email or password", 403) : Login(user, context.Header("key"));
        });
        v1.MapPost("CreateAccount", async (HttpContext context) =>
        {
            if (context.Header("email") is null || context.Header("password") is not string password || context.Header("username") is not string name)
                return Fail(ErrorCode.MissingOptionalData, "An email, a password and a username are needed", 400);
            string email = Email(context);
            byte[] picture = await context.Bytes();
            User user;
            lock (Lock)
            {
                if (Users.Values.Any(u => u.Email == email))
                    return Fail(ErrorCode.Forbidden, "That email has an account", 403);
                user = new() { Id = NextId(), Email = email, Password = password, DisplayName = name, Picture = picture };
                Users[user.Id] = user;
            }
            return Login(user, context.Header("key"));
        });

        App.Map("/WSS/v1", async (HttpContext context) =>
        {
            if (!context.WebSockets.IsWebSocketRequest)
                return;
            using WebSocket socket = await context.WebSockets.AcceptWebSocketAsync();
            Session session = null;
            while (await Session.Receive(socket) is string text)
            {
                JsonNode message = JsonNode.Parse(text);
                if (session is null)
                {
                    string api = null;
                    lock (Lock)
                        if (LoginTokens.Remove((string)message["token"] ?? "", out long id))
                        {
                            ApiTokens[api = NewToken(id)] = id;
                            session = new Session(socket, id);
                        }
                    // The login answer goes first; events only after it.
                    await (session ?? new Session(socket, 0)).Send(session is null
                        ? new JsonObject() { ["type"] = (int)DataType.Error, ["error"] = "Bad login token" }
                        : new JsonObject() { ["type"] = (int)DataType.Login, ["token"] = api });
                    if (session is not null)
                        lock (Lock) Sessions.Add(session);
                }
                else if ((int?)message["type"] == (int)DataType.Key_Exchange && (long?)message["to"] is long to)
                {
                    // Relayed as it came: only the target can read the key.
                    bool member;
                    lock (Lock) member = Channels.TryGetValue((long)message["channel"], out var channel) && channel.Members.Contains(session.User) && channel.Members.Contains(to);
                    if (member)
                        Push([to], new JsonObject() { ["type"] = (int)DataType.Key_Exchange, ["channel"] = (long)message["channel"], ["id"] = NextId(), ["key"] = (string)message["key"] });
                }
            }
            lock (Lock) Sessions.Remove(session);
        });

        v1.MapGet("socketuser", (HttpContext context) =>
        {
            if (!Auth(context, out User asker))
                return BadToken();
            lock (Lock)
                return Users.TryGetValue(context.LongHeader("id"), out User user) ? Answer(UserJson(user, asker)) : Fail(ErrorCode.WrongServerOrBadUrl, "No such user", 404);
        });
        v1.MapPost("SocketUserProfile/Status", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            var request = await context.Body(StatusUpdateCTSContext.Default.StatusUpdateCTS);
            UserStatus before;
            long[] friends;
            lock (Lock)
            {
                (before, user.Status) = (user.Status, request.Status);
                friends = [.. user.Friends];
            }
            Push(friends, new JsonObject() { ["type"] = (int)DataType.Status_Update, ["id"] = user.Id, ["before"] = (int)before, ["after"] = (int)request.Status });
            return Ok();
        });
        v1.MapGet("Keys/GetOfflineData", (HttpContext context) => Auth(context, out _)
            ? Json(new OfflineDataBlobSTC() { Data = [] }, OfflineDataBlobSTCContext.Default.OfflineDataBlobSTC)
            : BadToken());
        v1.MapPost("Keys/SetOfflineKey", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            string key = Encoding.UTF8.GetString(await context.Bytes());
            lock (Lock) user.OfflineKey = key;
            return Ok();
        });

        // Friends: a request goes to the user whose code (id) hashes to the one sent; an answer of yes makes a direct channel.
        v1.MapPost("FriendRequest", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            string code = (string)(await JsonNode.ParseAsync(context.Request.Body))["code"];
            JsonObject answer;
            lock (Lock)
            {
                User target = Users.Values.FirstOrDefault(u => u.Id != user.Id && Convert.ToBase64String(SHA256.HashData(Encoding.Unicode.GetBytes(u.Id.ToString()))) == code);
                if (target is null || user.RequestsOut.Contains(target.Id) || user.Friends.Contains(target.Id))
                    return Fail(ErrorCode.Forbidden, "There is a request already, or no such user", 403);
                if (target.RequestsOut.Contains(user.Id))
                {
                    Channel channel = Befriend(target, user);
                    Push([target.Id], new JsonObject() { ["type"] = (int)DataType.Friend_Request_Result, ["channel"] = channel.Id, ["id"] = user.Id, ["result"] = true });
                    return Answer(new JsonObject() { ["channel"] = channel.Id, ["id"] = target.Id, ["result"] = true });
                }
                user.RequestsOut.Add(target.Id);
                answer = new JsonObject() { ["id"] = target.Id };
                Push([target.Id], new JsonObject() { ["type"] = (int)DataType.Friend_Request, ["id"] = user.Id });
            }
            return Answer(answer, 202);
        });
        v1.MapPost("FriendRequestResult", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            JsonNode request = await JsonNode.ParseAsync(context.Request.Body);
            long from = (long)request["id"];
            bool result = (bool)request["result"];
            lock (Lock)
            {
                if (!Users.TryGetValue(from, out User requester) || !requester.RequestsOut.Remove(user.Id))
                    return Fail(ErrorCode.Forbidden, "There is no such request", 403);
                if (!result)
                    return Answer(new JsonObject() { ["id"] = from, ["result"] = false });
                Channel channel = Befriend(requester, user);
                Push([from], new JsonObject() { ["type"] = (int)DataType.Friend_Request_Result, ["channel"] = channel.Id, ["id"] = user.Id, ["result"] = true });
                return Answer(new JsonObject() { ["channel"] = channel.Id, ["id"] = from, ["result"] = true });
            }
        });

        // Channels, messages and files: only for the channel's members.
        v1.MapGet("SocketChannel/Get/{id}", (HttpContext context, long id) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            lock (Lock)
                return Channels.TryGetValue(id, out var channel) && channel.Members.Contains(user.Id) ? Answer(ChannelJson(channel)) : Fail(ErrorCode.Forbidden, "Not a channel of yours", 403);
        });
        v1.MapGet("SocketChannel/GetPicture", (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            lock (Lock)
                return Channels.TryGetValue(context.LongHeader("id"), out var channel) && channel.Members.Contains(user.Id) && channel.Picture is not null ? Results.Bytes(channel.Picture) : Results.NotFound();
        });
        v1.MapPost("socketmessage", async (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            var request = await context.Body(MessageCTSContext.Default.MessageCTS);
            Message message;
            long[] others;
            lock (Lock)
            {
                if (!Channels.TryGetValue(request.ChannelID, out var channel) || !channel.Members.Contains(user.Id))
                    return Fail(ErrorCode.Forbidden, "Not a channel of yours", 403);
                if (request.Files.Any(f => !Files.ContainsKey(f)))
                    return Fail(ErrorCode.MissingOptionalData, "No such file", 404);
                Messages.Add(message = new(NextId(), user.Id, request.Base64Context, channel.Id, request.Files));
                others = channel.Members.Where(m => m != user.Id).ToArray();
            }
            JsonObject json = MessageJson(message);
            json["type"] = (int)DataType.Message_Create;
            Push(others, json);
            return Ok();
        });
        v1.MapGet("socketmessage", (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            lock (Lock)
                return Messages.FirstOrDefault(m => m.Id == context.LongHeader("msg_id")) is Message message && Channels[message.Channel].Members.Contains(user.Id)
                    ? Answer(MessageJson(message))
                    : Fail(ErrorCode.Forbidden, "Not a message of yours", 403);
        });
        v1.MapGet("SocketBulkMessage", (HttpContext context) =>
        {
            if (!Auth(context, out User user))
                return BadToken();
            long channel = context.LongHeader("channel_id") is long c and not 0 ? c : context.LongHeader("id"), before = context.LongHeader("mostrecentid");
            int count = (int)context.LongHeader("messages");
            if (count < 1 || count > 200)
                return Fail(ErrorCode.InvalidPostData, "Between 1 and 200 messages can be asked for", 400);
            lock (Lock)
            {
                if (!Channels.TryGetValue(channel, out var found) || !found.Members.Contains(user.Id))
                    return Fail(ErrorCode.Forbidden, "Not a channel of yours", 403);
                var messages = Messages.Where(m => m.Channel == channel && (before == 0 || m.Id < before)).TakeLast(count);
                return Answer(new JsonObject() { ["messages"] = new JsonArray([.. messages.Select(m => (JsonNode)MessageJson(m))]) });
            }
        });
        v1.MapPost("SocketMessage/UploadFile", async (HttpContext context) =>
        {
            if (!Auth(context, out _))
                return BadToken();
            byte[] data = await context.Bytes();
            long id = NextId();
            lock (Lock)
            {
                Files[id] = (context.Header("name"), data);
                return Answer(FileJson(id));
            }
        });
        v1.MapGet("SocketMessage/GetFile/{id}", (HttpContext context, long id) =>
        {
            if (!Auth(context, out _))
                return BadToken();
            lock (Lock)
                return Files.TryGetValue(id, out var file) ? Results.Bytes(file.Data) : Results.NotFound();
        });
    }
}
