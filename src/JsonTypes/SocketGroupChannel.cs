using System.Net.Http;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes
{
    /// <summary>
    /// A <see cref="SocketTextChannel"/> for a lorvazo group.
    /// </summary>
    public class SocketGroupChannel : SocketTextChannel
    {
        /// <summary>
        /// The group's owner.
        /// </summary>
        [JsonInclude, JsonPropertyName("owner")]
        public long Owner { get; internal set; }
    }
}
