using JacobTechEncryption.Enums;
using Lorvazo.net.JsonTypes.BaseTypes;
using System;
using System.Text.Json.Serialization;

namespace Lorvazo.net.JsonTypes.Public
{
    /// <summary>
    /// File metadata read from JSON. The contents and the file name each have their own encoder
    /// type and key, so the name pairs with NameEncoder and NameKey, not Encoder and Key. Fields
    /// missing from the JSON keep their defaults: zero for the numbers, null for Name.
    /// </summary>
    public class pFile
    {
        /// <summary>
        /// Id Of The File
        /// </summary>
        [JsonInclude, JsonPropertyName("id")]
        public Int64 ID { get; set; }

        /// <summary>
        /// The Name Of The File
        /// </summary>
        [JsonInclude, JsonPropertyName("name")]
        public String Name { get; set; }

        /// <summary>
        /// Id Of The Channel
        /// </summary>
        [JsonInclude, JsonPropertyName("channel")]
        public Int64 Channel { get; set; }

        /// <summary>
        /// Encoder Used
        /// </summary>
        [JsonInclude, JsonPropertyName("encoder_type")]
        public EncoderType Encoder { get; set; }

        /// <summary>
        /// Encoded Used For The File Name
        /// </summary>
        [JsonInclude, JsonPropertyName("name_encoder_type")]
        public EncoderType NameEncoder { get; set; }

        /// <summary>
        /// Encoder key
        /// </summary>
        [JsonInclude, JsonPropertyName("encryption_key")]
        public Int64 Key { get; set; }

        /// <summary>
        /// Encrypted Key For The File Name
        /// </summary>
        [JsonInclude, JsonPropertyName("name_encryption_key")]
        public Int64 NameKey { get; set; }

        /// <summary>
        /// The Files Size In Bytes
        /// </summary>
        [JsonInclude, JsonPropertyName("size")]
        public Int64 Size { get; set; }
    }
}
