using System.Text.Json.Serialization.Metadata;
using Lorvazo.net.JsonTypes.BaseTypes;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

namespace Lorvazo.net.Interfaces;

/// <summary>
/// Contains similar methods and fields shared between servers.
/// </summary>
public interface IServer
{
    /// <summary>
    /// Contains login information on the user that is logged into this server.
    /// </summary>
    IAppUser IAppUser { get; }
    /// <summary>
    /// Used to cache any information you want to save.
    /// </summary>
    string Cache { get; }
    /// <summary>
    /// Sends a websocket payload to the Lorvazo Server.
    /// </summary>
    /// <param name="Payload">Data to be sent.</param>
    void SendServer<Tvalue>(Tvalue Payload, JsonTypeInfo<Tvalue> jsonTypeInfo) where Tvalue : IncomingWSS;
    /// <summary>
    /// Fetches data from a Lorvazo Server.
    /// </summary>
    /// <param name="Path">The path to fetch.</param>
    /// <param name="CancellationToken">Used to cancel this web request.</param>
    /// <param name="Headers">Any extra headers, "fid" is automatically added.</param>
    /// <returns>A HttpResponseMessage containing the result of the request.</returns>
    HttpResponseMessage GetFromServer(string Path, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers);
    /// <summary>
    /// Fetches data from a Lorvazo Server, then downloads the response to a file.
    /// </summary>
    /// <param name="Path">The path to fetch.</param>
    /// <param name="File">The path to output to the response to.</param>
    /// <param name="CancellationToken">Used to cancel this web request.</param>
    /// <param name="Headers">Any extra headers, "fid" is automatically added.</param>
    Task GetFromServer(string Path, string File, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers);
    /// <summary>
    /// Fetches data from a Lorvazo Server that doesn't need a payload to get a response.
    /// </summary>
    /// <typeparam name="Tresult"></typeparam>
    /// <param name="Path">The path to fetch.</param>
    /// <param name="CancellationToken">Used to cancel this web request.</param>
    /// <param name="Headers">Any extra headers, "fid" is automatically added.</param>
    /// <returns>The deserialized value of the response body.</returns>
    Task<Tresult> GetFromServer<Tresult>(string Path, JsonTypeInfo<Tresult> Type, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers) where Tresult : STC, new();
    /// <summary>
    /// Fetches data from a Lorvazo Server that doesn't need a file responce.
    /// </summary>
    /// <typeparam name="Tvalue">Request type.</typeparam>
    /// <typeparam name="Tresult">Response type.</typeparam>
    /// <param name="Path">The path to fetch.</param>
    /// <param name="Payload">Data to be sent with the request.</param>
    /// <param name="CancellationToken">Used to cancel this web request.</param>
    /// <param name="Headers">Any extra headers, "fid" is automatically added.</param>
    /// <returns>The deserialized value of the response body.</returns>
    Task<Tresult> SendServer<Tvalue, Tresult>(string Path, Tvalue Payload, JsonTypeInfo<Tvalue> jsonTypeInfo, JsonTypeInfo<Tresult> ReturnjsonTypeInfo, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers) where Tvalue : IWebRequest where Tresult : STC, new();

    /// <summary>
    /// Posts a file to the server and returns the specified response.
    /// </summary>
    /// <typeparam name="Tresult"></typeparam>
    /// <param name="Path">Path to fetch.</param>
    /// <param name="File">Path to an existing file to be sent.</param>
    /// <param name="ReturnjsonTypeInfo">Json type of the expected return.</param>
    /// <param name="CancellationToken">Used to cancel this web request.</param>
    /// <param name="Headers">Any extra headers, "fid" is automatically added.</param>
    /// <returns>The deserialized value of the response body.</returns>
    Task<Tresult> SendServer<Tresult>(string Path, string File, JsonTypeInfo<Tresult> ReturnjsonTypeInfo, CancellationToken CancellationToken, params KeyValuePair<string, string>[] Headers) where Tresult : STC, new();
}
