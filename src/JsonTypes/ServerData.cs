/*
 * Holds a server's address and secure flag for JSON serialization.
 */
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes;

public class ServerData
{
	/// <summary>
	/// JsonInclude is needed because System.Text.Json skips fields by default.
	/// </summary>
	[JsonInclude]
	[JsonPropertyName("address")]
	public string DomainAndPort;

	[JsonInclude]
	[JsonPropertyName("secure")]
	public bool Secure;

}
