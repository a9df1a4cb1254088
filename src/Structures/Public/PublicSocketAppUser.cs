using System.Text.Json.Serialization;
using Lorvazo.net.Interfaces;

namespace Lorvazo.net.Structures.Public
{
    /// <summary>
    /// Setters are internal, so JsonInclude is what lets System.Text.Json fill SelectedChannel and
    /// Username during deserialization.
    /// </summary>
    public class PublicSocketAppUser : PublicSocketUserBase, IAppUser
    {
        /// <summary>
        /// The ID of the user's selected channel
        /// </summary>
        [JsonPropertyName("selected_channel")]
        [JsonInclude]
        public long SelectedChannel { get; internal set; }

        /// <summary>
        /// The username of the user
        /// </summary>
        [JsonPropertyName("username")]
        [JsonInclude] 
        public string? Username { get; internal set; }
    }
}
