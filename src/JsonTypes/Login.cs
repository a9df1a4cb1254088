/*
 * Models an incoming HTTP payload whose login_token JSON field fills Token.
 */
#pragma warning disable CS8618, CS8632
using Lorvazo.net.JsonTypes.BaseTypes;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes;

internal class Login : IncomingHTTP
{
    [JsonPropertyName("login_token")]
    public string Token { get; set; }
}
