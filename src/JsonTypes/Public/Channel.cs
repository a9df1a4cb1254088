/*
 * Holds a channel as received over HTTP, filled by System.Text.Json from snake_case JSON keys. It
 * derives from IncomingHTTP and carries identity, display text, override ID lists, and encryption
 * keys with matching encoder types. It has no logic of its own, so the key strings below define
 * which JSON fields get read.
 */
using JacobTechEncryption.Enums;

using Lorvazo.net.Enums;
using Lorvazo.net.Enums.Public;
using Lorvazo.net.JsonTypes.BaseTypes;

using System;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.Public
{
    public class Channel : IncomingHTTP
    {
        [JsonInclude]
        [JsonPropertyName("id")]
        public long ID { get; set; }

        [JsonInclude]
        [JsonPropertyName("parent")]
        public long Parent { get; set; }

        [JsonInclude]
        [JsonPropertyName("color")]
        public string Color { get; set; }

        [JsonInclude]
        [JsonPropertyName("type")]
        public ChannelType Type { get; set; }

        /// <summary>
        /// System.Text.Json's default DateTime handling expects an ISO 8601 string here.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("epoch")]
        public DateTime Epoch { get; set; }

        [JsonInclude]
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonInclude]
        [JsonPropertyName("description")]
        public string Description { get; set; }

        /// <summary>
        /// Only the key string affects reading: renaming the property keeps deserialization
        /// working, but editing this spelling leaves the array unfilled.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("role_overides")]
        public long[] RoleOverides { get; set; }

        /// <summary>
        /// The JSON key member_overides fills UserOverides, so the property name and key differ.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("member_overides")]
        public long[] UserOverides { get; set; }

        /// <summary>
        /// Title and description each have their own key and encoder type pair.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("title_encryption_key")]
        public long TitleEncryptionKey { get; set; }

        [JsonInclude]
        [JsonPropertyName("description_encryption_key")]
        public long DescriptionEncryptionKey { get; set; }

        [JsonInclude]
        [JsonPropertyName("encryption_keys")]
        public long[] EncryptionKeys { get; set; }

        [JsonInclude]
        [JsonPropertyName("title_encoder_type")]
        public EncoderType TitleEncoderType { get; set; }

        [JsonInclude]
        [JsonPropertyName("description_encoder_type")]
        public EncoderType DescriptionEncoderType { get; set; }

        [JsonInclude]
        [JsonPropertyName("encoder_types")]
        public EncoderType[] EncoderTypes { get; set; }

        [JsonInclude]
        [JsonPropertyName("picture_type")]
        public PictureType PictureType { get; set; }
    }
}
