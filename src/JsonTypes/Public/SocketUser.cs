/*
 * Holds one user record read from JSON, mapping each JSON key onto a property whose internal
 * setter lets the serializer fill it while outside code only reads.
 */
using System.Text.Json.Serialization;
using Lorvazo.net.Enums;
using Lorvazo.net.JsonTypes.BaseTypes;

namespace Lorvazo.net.JsonTypes.Public;
public class SocketUser : IncomingHTTP
{
	/// <summary>
	/// JsonInclude lets System.Text.Json use the internal setters; without it these properties
	/// would not be filled.
	/// </summary>
	[JsonInclude, JsonPropertyName("id")]
	public long ID {get;internal set;}
	[JsonInclude, JsonPropertyName("displayname")]
	public string? DisplayName {get;internal set;}
	[JsonInclude, JsonPropertyName("selected_channel")]
	public long SelectedChannel {get;internal set;}
	[JsonInclude, JsonPropertyName("status")]
	public UserStatus Status {get;internal set;}
	[JsonInclude, JsonPropertyName("picture_type")]
	public PictureType PictureType {get;internal set;}
	/// <summary>
	/// Stays null, not an empty array, when the JSON has no "roles" key.
	/// </summary>
	[JsonInclude, JsonPropertyName("roles")]
	public long[]? RoleIds {get;internal set;}
	[JsonInclude, JsonPropertyName("username")]
	public string? Username {get;internal set;}
}
