/*
 * Group text channel model that adds an owner ID read from JSON.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Lorvazo.net.Structures.Main
{
    public class MainSocketGroupChannel : MainSocketTextChannel
    {
        /// <summary>
        /// JsonInclude lets System.Text.Json set the owner despite its internal setter.
        /// </summary>
        [JsonPropertyName("owner"), JsonInclude]
        public long Owner { get; internal set; }
    }
}
