// Part of the Lorvazo stand-in server: what both servers share.
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using RSA = JacobTechEncryption.Encryption.RSA;

namespace LorvazoServer;

static class Http
{
    public static IResult Json<T>(T Value, JsonTypeInfo<T> Type, int Status = 200) => Results.Text(JsonSerializer.Serialize(Value, Type), "application/json", Encoding.UTF8, Status);
    public static IResult Fail(ErrorCode Code, string Message, int Status) => Json(new STC() { Error = Code, ErrorMessage = Message }, STCContext.Default.STC, Status);
    public static IResult Ok() => Json(new STC(), STCContext.Default.STC);
    public static string Header(this HttpContext Context, string Name) => Context.Request.Headers[Name].FirstOrDefault();
    public static long LongHeader(this HttpContext Context, string Name) => long.TryParse(Context.Header(Name), out long value) ? value : 0;
    public static async Task<T> Body<T>(this HttpContext Context, JsonTypeInfo<T> Type) => await JsonSerializer.DeserializeAsync(Context.Request.Body, Type);
    public static async Task<byte[]> Bytes(this HttpContext Context)
    {
        using MemoryStream body = new();
        await Context.Request.Body.CopyToAsync(body);
        return body.ToArray();
    }
    /// <summary>
    /// A token whose first part is the base64 of the user id, as the clients read it.
    /// </summary>
    public static string NewToken(long User) => Convert.ToBase64String(Encoding.UTF8.GetBytes(User.ToString())) + "." + Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
}

class Account
{
    public long Id;
    public string Password, DisplayName, OfflineKey;
    public byte[] Picture;
    public UserStatus Status;
    public List<(long Id, string Key)> Keys = [];
}

/// <summary>
/// What both servers keep: their key pair, the accounts, the tokens and the sessions.
/// </summary>
abstract class StandInServer<TAccount> where TAccount : Account
{
    protected readonly object Lock = new();
    protected readonly (string Public, string Private) Keys = RSA.GenerateKeys();
    private long LastId;
    protected readonly Dictionary<long, TAccount> Users = [];
    protected readonly Dictionary<string, long> LoginTokens = [], ApiTokens = [];
    protected readonly List<Session> Sessions = [];
    protected abstract ErrorCode BadTokenCode { get; }

    protected long NextId() => Interlocked.Increment(ref LastId);
    protected IResult BadToken() => Http.Fail(BadTokenCode, "Missing or bad token", 401);

    /// <summary>
    /// A password hashed as the clients send it (PBKDF2, password version 1).
    /// </summary>
    protected static string Hash(string Password) => Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(Encoding.Unicode.GetBytes(Password), Encoding.UTF8.GetBytes("Lorvazo1"), 10000, HashAlgorithmName.SHA256, 32));

    protected bool Auth(HttpContext Context, out TAccount User)
    {
        lock (Lock)
        {
            User = null;
            return Context.Header("token") is string token && ApiTokens.TryGetValue(token, out long id) && Users.TryGetValue(id, out User);
        }
    }

    /// <summary>
    /// A login token for the websocket login, and the key the client logged in with kept as its newest public key.
    /// </summary>
    protected IResult Login(TAccount User, string Key)
    {
        string token = Http.NewToken(User.Id);
        lock (Lock)
        {
            LoginTokens[token] = User.Id;
            if (!string.IsNullOrEmpty(Key))
                User.Keys.Add((NextId(), Key));
        }
        return Http.Json(new LoginSTC() { Token = token }, LoginSTCContext.Default.LoginSTC);
    }

    /// <summary>
    /// The server's public key, and a user's public keys.
    /// </summary>
    protected void MapKeys(RouteGroupBuilder Group)
    {
        Group.MapGet("Keys/PublicKey", () => Keys.Public);
        Group.MapGet("Keys/GetUserKeys/{id}", (HttpContext context, long id) =>
        {
            if (!Auth(context, out _))
                return BadToken();
            lock (Lock)
                return Users.TryGetValue(id, out var user)
                    ? Results.Text(new JsonArray([.. user.Keys.Select(k => new JsonObject() { ["id"] = k.Id, ["owner"] = id, ["encryption_type"] = (int)EncryptionType.RSA, ["key_data"] = k.Key })]).ToJsonString(), "application/json")
                    : Results.NotFound();
        });
    }
}

/// <summary>
/// A logged-in websocket connection.
/// </summary>
class Session(WebSocket Socket, long User)
{
    public long User { get; } = User;
    private readonly SemaphoreSlim Lock = new(1);

    public async Task Send(JsonNode Message)
    {
        await Lock.WaitAsync();
        try { await Socket.SendAsync(Encoding.UTF8.GetBytes(Message.ToJsonString()), WebSocketMessageType.Text, true, CancellationToken.None); }
        catch (WebSocketException) { }
        finally { Lock.Release(); }
    }

    /// <summary>
    /// The next text message, or null when the connection closes or breaks.
    /// </summary>
    public static async Task<string> Receive(WebSocket Socket)
    {
        using MemoryStream message = new();
        byte[] buffer = new byte[8192];
        while (true)
        {
            WebSocketReceiveResult result;
            try { result = await Socket.ReceiveAsync(buffer, CancellationToken.None); }
            catch (WebSocketException) { return null; }
            if (result.MessageType == WebSocketMessageType.Close)
                return null;
            message.Write(buffer, 0, result.Count);
            if (result.EndOfMessage)
                return Encoding.UTF8.GetString(message.ToArray());
        }
    }
}
