using Lorvazo.net.Enums;
using Lorvazo.net.Interfaces;
using Lorvazo.net.JsonTypes;
using Lorvazo.net.JsonTypes.WSS;
using Lorvazo.net.Structures;
using Lorvazo.net.Structures.Public;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using DataType = Lorvazo.Shared.PublicServers.V1.Enums.DataType;
using ErrorCode = Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode;

namespace Lorvazo.net
{
    /// <summary>
    /// What a main and a public server share: the address, the HTTP and websocket connections, the local storage and the caches.
    /// </summary>
    public class Server
    {
        internal Server(string Domain, string API_Version, bool Secure)
        {
            this.Domain = Domain;
            ApiVersion = API_Version;
            this.Secure = Secure;
            Storage = new ServerStorage(Domain);
            EncryptionHandler = new ServerEncryption(this);
        }

        public string Domain { get; internal set; }
        public string ApiVersion { get; }
        public bool Secure { get; internal set; }
        public ServerType ServerType { get; internal set; }
        public ConnectionStatus ConnectionStatus { get; internal set; }
        public bool PrintServerMessages { get; init; }
        public ServerStorage Storage { get; }
        public ServerEncryption EncryptionHandler { get; }
        public string Token { get; internal set; }
        internal string Error { get; set; }
        internal bool login { get; set; }
        internal bool CanRequest { get; set; }
        internal string wssurl { get; set; }
        internal WebSocketSharp.WebSocket ServerOut { get; set; }
        internal List<IUser> people { get; } = [];
        internal List<ServerProfile> profiles { get; } = [];

        private readonly HttpClient Client = new();

        private HttpRequestMessage Request(HttpMethod Method, string Path, KeyValuePair<string, string>[] Headers)
        {
            HttpRequestMessage request = new(Method, $"http{(Secure ? "s" : "")}://{Domain}/{ApiVersion}/{Path}");
            if (Token is not null)
                request.Headers.Add("token", Token);
            foreach (var header in Headers)
                request.Headers.Add(header.Key, header.Value);
            return request;
        }

        /// <summary>
        /// Reads an answer; an empty one becomes an error that keeps the HTTP status.
        /// </summary>
        private static async Task<TResult> Read<TResult>(HttpResponseMessage Response, JsonTypeInfo<TResult> Type, CancellationToken CancellationToken) where TResult : STC, new()
        {
            string body = await Response.Content.ReadAsStringAsync(CancellationToken);
            TResult result = string.IsNullOrWhiteSpace(body)
                ? new() { Error = ErrorCode.GenericServerSideError, ErrorMessage = "Server responded with empty data" }
                : JsonSerializer.Deserialize(body, Type);
            result.StatusCode = Response.StatusCode;
            return result;
        }

        private async Task<TResult> Send<TValue, TResult>(HttpMethod Method, string Path, TValue Payload, JsonTypeInfo<TValue> jsonTypeInfo, JsonTypeInfo<TResult> ReturnjsonTypeInfo, CancellationToken CancellationToken, KeyValuePair<string, string>[] Headers) where TResult : STC, new()
        {
            using var request = Request(Method, Path, Headers);
            request.Content = new StringContent(JsonSerializer.Serialize(Payload, jsonTypeInfo), Encoding.UTF8, "application/json");
            using var response = await Client.SendAsync(request, CancellationToken);
            return await Read(response, ReturnjsonTypeInfo, CancellationToken);
        }

        public HttpResponseMessage GetFromServer(string Path, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers) => Client.Send(Request(HttpMethod.Get, Path, Headers), CancellationToken);

        /// <summary>
        /// Downloads the answer to a file.
        /// </summary>
        public async Task GetFromServer(string Path, string destination, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers)
        {
            using var response = await Client.SendAsync(Request(HttpMethod.Get, Path, Headers), CancellationToken);
            response.EnsureSuccessStatusCode();
            await System.IO.File.WriteAllBytesAsync(destination, await response.Content.ReadAsByteArrayAsync(CancellationToken), CancellationToken);
        }

        public async Task<TResult> GetFromServer<TResult>(string Path, JsonTypeInfo<TResult> Type, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers) where TResult : STC, new()
        {
            using var response = await Client.SendAsync(Request(HttpMethod.Get, Path, Headers), CancellationToken);
            return await Read(response, Type, CancellationToken);
        }

        public TResult GetFromServerRaw<TResult>(string Path, JsonTypeInfo<TResult> Type, params KeyValuePair<string, string>[] Headers) where TResult : STC, new()
        {
            using var response = Client.Send(Request(HttpMethod.Get, Path, Headers));
            return Read(response, Type, CancellationToken.None).Result;
        }

        public Task<TResult> SendServer<TValue, TResult>(string Path, TValue Payload, JsonTypeInfo<TValue> jsonTypeInfo, JsonTypeInfo<TResult> ReturnjsonTypeInfo, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers) where TResult : STC, new()
            => Send(HttpMethod.Post, Path, Payload, jsonTypeInfo, ReturnjsonTypeInfo, CancellationToken, Headers);

        public Task<TResult> SendServerPatch<TValue, TResult>(string Path, TValue Payload, JsonTypeInfo<TValue> jsonTypeInfo, JsonTypeInfo<TResult> ReturnjsonTypeInfo, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers) where TResult : STC, new()
            => Send(HttpMethod.Patch, Path, Payload, jsonTypeInfo, ReturnjsonTypeInfo, CancellationToken, Headers);

        /// <summary>
        /// Posts a file (the body is its bytes) and reads the answer.
        /// </summary>
        public async Task<TResult> SendServer<TResult>(string Path, string path, JsonTypeInfo<TResult> ReturnjsonTypeInfo, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers) where TResult : STC, new()
        {
            using var request = Request(HttpMethod.Post, Path, Headers);
            request.Content = new ByteArrayContent(await System.IO.File.ReadAllBytesAsync(path, CancellationToken));
            using var response = await Client.SendAsync(request, CancellationToken);
            return await Read(response, ReturnjsonTypeInfo, CancellationToken);
        }

        /// <summary>
        /// Sends a public server's websocket message: its type and its data.
        /// </summary>
        internal void SendServer<TValue>(DataType Type, TValue Payload) => ServerOut.Send(JsonSerializer.Serialize(new ServerEvent() { Type = Type, Data = Payload }));

        /// <summary>
        /// Sends a main server's websocket message as it is.
        /// </summary>
        internal void SendServerOld<TValue>(TValue Payload, JsonTypeInfo<TValue> jsonTypeInfo) => ServerOut.Send(JsonSerializer.Serialize(Payload, jsonTypeInfo));

        /// <summary>
        /// The public keys of a user, newest first.
        /// </summary>
        internal async Task<PublicKeyInfo[]> GetUserKeys(long Id, CancellationToken CancellationToken)
        {
            using var response = await Client.SendAsync(Request(HttpMethod.Get, "Keys/GetUserKeys/" + Id, []), CancellationToken);
            response.EnsureSuccessStatusCode();
            var keys = JsonSerializer.Deserialize<UserKeyGetRequest[]>(await response.Content.ReadAsStringAsync(CancellationToken));
            return keys.Select(k => new PublicKeyInfo() { Id = k.id, Owner = k.owner, EncryptionType = k.encryption_type, Data = Convert.FromBase64String(k.key_data) }).OrderByDescending(k => k.Id).ToArray();
        }

        protected void ServerOut_OnError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
            if (Token is null)
                Error = e.Message;
            else Exception(e.Exception ?? new Exception(e.Message));
        }

        protected void Exception(Exception ex) => Console.WriteLine(ex);
    }
}
