/*
 * Describes a category received as JSON, with System.Text.Json attributes mapping each snake_case
 * key onto a property; it inherits from IncomingHTTP, and its arrays refer to related items by
 * long identifiers.
 */
using Lorvazo.net.Enums;
using Lorvazo.net.JsonTypes.BaseTypes;
using JacobTechEncryption.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.Public
{
    public class Category : IncomingHTTP
    {
        [JsonInclude, JsonPropertyName("id")]
        public long ID { get; set; }

        [JsonInclude, JsonPropertyName("picture_type")]
        public PictureType PictureType { get; set; }

        [JsonInclude, JsonPropertyName("color")]
        public string? Color { get; set; }

        [JsonInclude, JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonInclude, JsonPropertyName("description")]
        public string? Description { get; set; }

        /// <summary>
        /// Parent is a non-nullable long, so a payload without this key leaves it at 0 rather than
        /// null.
        /// </summary>
        [JsonInclude, JsonPropertyName("parent")]
        public long Parent { get; set; }

        [JsonInclude, JsonPropertyName("inner_categories")]
        public long[]? InnerCategories { get; set; }

        [JsonInclude, JsonPropertyName("channels")]
        public long[]? Channels { get; set; }

        [JsonInclude, JsonPropertyName("role_overides")]
        public long[]? RoleOverides { get; set; }

        /// <summary>
        /// The JSON key is member_overides while the property is UserOverides; the attribute, not
        /// the property name, decides which key is read.
        /// </summary>
        [JsonInclude, JsonPropertyName("member_overides")]
        public long[]? UserOverides { get; set; }

        /// <summary>
        /// The title and the description each get their own key and encoder type, read as separate
        /// values.
        /// </summary>
        [JsonInclude, JsonPropertyName("title_encryption_key")]
        public long TitleEncryptionKey { get; set; }

        [JsonInclude, JsonPropertyName("description_encryption_key")]
        public long DescriptionEncryptionKey { get; set; }

        [JsonInclude, JsonPropertyName("title_encoder_type")]
        public EncoderType TitleEncoderType { get; set; }

        [JsonInclude, JsonPropertyName("description_encoder_type")]
        public EncoderType DescriptionEncoderType { get; set; }
    }
}
