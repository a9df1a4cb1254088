/*
 * Holds one permission override as JSON: the ServerPermission it targets and whether that
 * permission is allowed.
 */
using Lorvazo.net.Enums.Public;
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.Public
{
    public class PermOverride
    {
        [JsonInclude]
        [JsonPropertyName("permission")]
        public ServerPermission Permission { get; set; }
        [JsonInclude]
        [JsonPropertyName("override_value")]
        public bool IsAllowed { get; set; }
    }
}
