// Part of the Lorvazo stand-in server: what both servers share.
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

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
