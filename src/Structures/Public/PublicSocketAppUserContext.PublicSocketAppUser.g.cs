#nullable enable annotations

#pragma warning disable CS8019

using global::System;
using global::System.Buffers;
using global::System.Buffers.Text;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Globalization;
using global::System.IO;
using global::System.IO.Compression;
using global::System.Linq;
using global::System.Net;
using global::System.Net.Cache;
using global::System.Net.Http;
using global::System.Net.Http.Headers;
using global::System.Net.NetworkInformation;
using global::System.Net.Security;
using global::System.Net.Sockets;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Security.Authentication;
using global::System.Security.Authentication.ExtendedProtection;
using global::System.Security.Cryptography;
using global::System.Security.Cryptography.X509Certificates;
using global::System.Security.Principal;
using global::System.Text;
using global::System.Text.Encodings;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;
using global::System.Text.Unicode;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::JacobTechEncryption;
using global::Lorvazo.net;
using global::Lorvazo.net.Enums;
using global::Lorvazo.net.Structures.Public;
using global::WebSocketSharp;

namespace Lorvazo.net.Structures.Public
{
    internal partial class PublicSocketAppUserContext : JsonSerializerContext
    {
        private static JsonPropertyInfo[] PublicSocketAppUserPropInit(JsonSerializerContext context)
        {
            var typedContext = (PublicSocketAppUserContext)context;
            JsonSerializerOptions options = context.Options;

            var properties = new JsonPropertyInfo[10];

            var info0 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.Structures.Public.PublicSocketAppUser),
                PropertyTypeInfo = typedContext.Int64,
                Converter = null,
                Getter = static obj => ((Lorvazo.net.Structures.Public.PublicSocketAppUser)obj).SelectedChannel,
                Setter = static (obj, value) => ((Lorvazo.net.Structures.Public.PublicSocketAppUser)obj).SelectedChannel = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "SelectedChannel",
                JsonPropertyName = "selected_channel"
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.Structures.Public.PublicSocketAppUser),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((Lorvazo.net.Structures.Public.PublicSocketAppUser)obj).Username,
                Setter = static (obj, value) => ((Lorvazo.net.Structures.Public.PublicSocketAppUser)obj).Username = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Username",
                JsonPropertyName = "username"
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<PublicServer>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.Structures.Public.PublicSocketUserBase),
                PropertyTypeInfo = typedContext.PublicServer,
                Converter = null,
                Getter = static obj => ((Lorvazo.net.Structures.Public.PublicSocketUserBase)obj).Server,
                Setter = null,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Server",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.Structures.Public.PublicSocketUserBase),
                PropertyTypeInfo = typedContext.Int64,
                Converter = null,
                Getter = static obj => ((Lorvazo.net.Structures.Public.PublicSocketUserBase)obj).Id,
                Setter = static (obj, value) => ((Lorvazo.net.Structures.Public.PublicSocketUserBase)obj).Id = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Id",
                JsonPropertyName = "id"
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.Structures.Public.PublicSocketUserBase),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((Lorvazo.net.Structures.Public.PublicSocketUserBase)obj).DisplayName,
                Setter = static (obj, value) => ((Lorvazo.net.Structures.Public.PublicSocketUserBase)obj).DisplayName = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "DisplayName",
                JsonPropertyName = "username"
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<UserStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.Structures.Public.PublicSocketUserBase),
                PropertyTypeInfo = typedContext.UserStatus,
                Converter = null,
                Getter = static obj => ((Lorvazo.net.Structures.Public.PublicSocketUserBase)obj).Status,
                Setter = static (obj, value) => ((Lorvazo.net.Structures.Public.PublicSocketUserBase)obj).Status = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Status",
                JsonPropertyName = "status"
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<PictureType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.Structures.Public.PublicSocketUserBase),
                PropertyTypeInfo = typedContext.PictureType,
                Converter = null,
                Getter = static obj => ((Lorvazo.net.Structures.Public.PublicSocketUserBase)obj).PictureType,
                Setter = static (obj, value) => ((Lorvazo.net.Structures.Public.PublicSocketUserBase)obj).PictureType = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "PictureType",
                JsonPropertyName = "picture_type"
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<ErrorCode?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.NullableErrorCode,
                Converter = null,
                Getter = static obj => ((Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error,
                Setter = static (obj, value) => ((Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Error",
                JsonPropertyName = "error"
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<HttpStatusCode>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.HttpStatusCode,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "StatusCode",
                JsonPropertyName = null
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage,
                Setter = static (obj, value) => ((Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "ErrorMessage",
                JsonPropertyName = "error_message"
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            return properties;
        }

        private static void PublicSocketAppUserSerializeHandler(Utf8JsonWriter writer, Lorvazo.net.Structures.Public.PublicSocketAppUser? value)
        {
            throw new InvalidOperationException("Invalid serializable-property configuration specified for type 'global::Lorvazo.net.Structures.Public.PublicSocketAppUser'. For more information, see 'JsonSourceGenerationMode.Serialization'.");
        }

        /// <summary>
        /// The default <see cref="PublicSocketAppUserContext" /> associated with a default <see cref="JsonSerializerOptions" /> instance.
        /// </summary>
        public static PublicSocketAppUserContext Default => s_defaultContext ?? (s_defaultContext = new PublicSocketAppUserContext(new JsonSerializerOptions(s_defaultOptions)));

        /// <summary>
        /// The source-generated options associated with this context.
        /// </summary>
        protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

        public PublicSocketAppUserContext() : base(null) {}
        
        public PublicSocketAppUserContext(JsonSerializerOptions options) : base(options) {}

        private JsonConverter? GetRuntimeProvidedCustomConverter(Type type)
        {
            for (int i = 0; i < Options.Converters.Count; i++)
            {
                JsonConverter converter = Options.Converters[i];
                if (converter.CanConvert(type))
                {
#pragma warning disable CS8632
                    if (converter is JsonConverterFactory factory)
                    {
                        converter = factory.CreateConverter(type, Options);
                        if (converter is null || converter is JsonConverterFactory)
                        {
                            throw new InvalidOperationException($"The converter '{factory.GetType()}' cannot return null or a JsonConverterFactory instance.");
                        }
                    }
#pragma warning restore CS8632

                    return converter;
                }
            }

            return null;
        }

        public override JsonTypeInfo? GetTypeInfo(Type type)
        {
            if (type == typeof(Lorvazo.net.Structures.Public.PublicSocketAppUser))
            {
                return PublicSocketAppUser;
            }
            if (type == typeof(Lorvazo.net.Enums.ErrorCode))
            {
                return ErrorCode;
            }
            if (type == typeof(string))
            {
                return String;
            }
            if (type == typeof(string[]))
            {
                return StringArray;
            }
            return null;
        }
        
        private static JsonSerializerOptions s_defaultOptions { get; } = new JsonSerializerOptions
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.Never,
            IgnoreReadOnlyFields = false,
            IgnoreReadOnlyProperties = false,
            IncludeFields = false,
            WriteIndented = false,
        };

        private static readonly JsonEncodedText PropName_EncryptionHandler = JsonEncodedText.Encode("EncryptionHandler");
        private static readonly JsonEncodedText PropName_Storage = JsonEncodedText.Encode("Storage");
        private static readonly JsonEncodedText PropName_ServerType = JsonEncodedText.Encode("ServerType");
        private static readonly JsonEncodedText PropName_Domain = JsonEncodedText.Encode("Domain");
        private static readonly JsonEncodedText PropName_ApiVersion = JsonEncodedText.Encode("ApiVersion");
        private static readonly JsonEncodedText PropName_Location = JsonEncodedText.Encode("Location");
        private static readonly JsonEncodedText PropName_CacheMode = JsonEncodedText.Encode("CacheMode");
        private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
        private static readonly JsonEncodedText PropName_title = JsonEncodedText.Encode("title");
        private static readonly JsonEncodedText PropName_description = JsonEncodedText.Encode("description");
        private static readonly JsonEncodedText PropName_key = JsonEncodedText.Encode("key");
        private static readonly JsonEncodedText PropName_type = JsonEncodedText.Encode("type");
        private static readonly JsonEncodedText PropName_Server = JsonEncodedText.Encode("Server");
        private static readonly JsonEncodedText PropName_members = JsonEncodedText.Encode("members");
        private static readonly JsonEncodedText PropName_error = JsonEncodedText.Encode("error");
        private static readonly JsonEncodedText PropName_error_message = JsonEncodedText.Encode("error_message");
        private static readonly JsonEncodedText PropName_User = JsonEncodedText.Encode("User");
        private static readonly JsonEncodedText PropName_selected_channel = JsonEncodedText.Encode("selected_channel");
        private static readonly JsonEncodedText PropName_email = JsonEncodedText.Encode("email");
        private static readonly JsonEncodedText PropName_flags = JsonEncodedText.Encode("flags");
        private static readonly JsonEncodedText PropName_channels = JsonEncodedText.Encode("channels");
        private static readonly JsonEncodedText PropName_friends = JsonEncodedText.Encode("friends");
        private static readonly JsonEncodedText PropName_friend_requests = JsonEncodedText.Encode("friend_requests");
        private static readonly JsonEncodedText PropName_username = JsonEncodedText.Encode("username");
        private static readonly JsonEncodedText PropName_status = JsonEncodedText.Encode("status");
        private static readonly JsonEncodedText PropName_picture_type = JsonEncodedText.Encode("picture_type");
        private static readonly JsonEncodedText PropName_friend_status = JsonEncodedText.Encode("friend_status");
        private static readonly JsonEncodedText PropName_Channel = JsonEncodedText.Encode("Channel");
        private static readonly JsonEncodedText PropName_Id = JsonEncodedText.Encode("Id");
        private static readonly JsonEncodedText PropName_DisplayName = JsonEncodedText.Encode("DisplayName");
        private static readonly JsonEncodedText PropName_Status = JsonEncodedText.Encode("Status");
        private static readonly JsonEncodedText PropName_PictureType = JsonEncodedText.Encode("PictureType");
        private static readonly JsonEncodedText PropName_from = JsonEncodedText.Encode("from");
        private static readonly JsonEncodedText PropName_user_id = JsonEncodedText.Encode("user_id");
        private static readonly JsonEncodedText PropName_Compression = JsonEncodedText.Encode("Compression");
        private static readonly JsonEncodedText PropName_Cookies = JsonEncodedText.Encode("Cookies");
        private static readonly JsonEncodedText PropName_Credentials = JsonEncodedText.Encode("Credentials");
        private static readonly JsonEncodedText PropName_EmitOnPing = JsonEncodedText.Encode("EmitOnPing");
        private static readonly JsonEncodedText PropName_EnableRedirection = JsonEncodedText.Encode("EnableRedirection");
        private static readonly JsonEncodedText PropName_Extensions = JsonEncodedText.Encode("Extensions");
        private static readonly JsonEncodedText PropName_IsAlive = JsonEncodedText.Encode("IsAlive");
        private static readonly JsonEncodedText PropName_IsSecure = JsonEncodedText.Encode("IsSecure");
        private static readonly JsonEncodedText PropName_Log = JsonEncodedText.Encode("Log");
        private static readonly JsonEncodedText PropName_Origin = JsonEncodedText.Encode("Origin");
        private static readonly JsonEncodedText PropName_Protocol = JsonEncodedText.Encode("Protocol");
        private static readonly JsonEncodedText PropName_ReadyState = JsonEncodedText.Encode("ReadyState");
        private static readonly JsonEncodedText PropName_SslConfiguration = JsonEncodedText.Encode("SslConfiguration");
        private static readonly JsonEncodedText PropName_Url = JsonEncodedText.Encode("Url");
        private static readonly JsonEncodedText PropName_WaitTime = JsonEncodedText.Encode("WaitTime");
        private static readonly JsonEncodedText PropName_Comment = JsonEncodedText.Encode("Comment");
        private static readonly JsonEncodedText PropName_CommentUri = JsonEncodedText.Encode("CommentUri");
        private static readonly JsonEncodedText PropName_Discard = JsonEncodedText.Encode("Discard");
        private static readonly JsonEncodedText PropName_Expired = JsonEncodedText.Encode("Expired");
        private static readonly JsonEncodedText PropName_Expires = JsonEncodedText.Encode("Expires");
        private static readonly JsonEncodedText PropName_HttpOnly = JsonEncodedText.Encode("HttpOnly");
        private static readonly JsonEncodedText PropName_Name = JsonEncodedText.Encode("Name");
        private static readonly JsonEncodedText PropName_Path = JsonEncodedText.Encode("Path");
        private static readonly JsonEncodedText PropName_Port = JsonEncodedText.Encode("Port");
        private static readonly JsonEncodedText PropName_Secure = JsonEncodedText.Encode("Secure");
        private static readonly JsonEncodedText PropName_TimeStamp = JsonEncodedText.Encode("TimeStamp");
        private static readonly JsonEncodedText PropName_Value = JsonEncodedText.Encode("Value");
        private static readonly JsonEncodedText PropName_Version = JsonEncodedText.Encode("Version");
        private static readonly JsonEncodedText PropName_Password = JsonEncodedText.Encode("Password");
        private static readonly JsonEncodedText PropName_Roles = JsonEncodedText.Encode("Roles");
        private static readonly JsonEncodedText PropName_UserName = JsonEncodedText.Encode("UserName");
        private static readonly JsonEncodedText PropName_File = JsonEncodedText.Encode("File");
        private static readonly JsonEncodedText PropName_Level = JsonEncodedText.Encode("Level");
        private static readonly JsonEncodedText PropName_Output = JsonEncodedText.Encode("Output");
        private static readonly JsonEncodedText PropName_ClientCertificates = JsonEncodedText.Encode("ClientCertificates");
        private static readonly JsonEncodedText PropName_ClientCertificateSelectionCallback = JsonEncodedText.Encode("ClientCertificateSelectionCallback");
        private static readonly JsonEncodedText PropName_ServerCertificateValidationCallback = JsonEncodedText.Encode("ServerCertificateValidationCallback");
        private static readonly JsonEncodedText PropName_TargetHost = JsonEncodedText.Encode("TargetHost");
        private static readonly JsonEncodedText PropName_CheckCertificateRevocation = JsonEncodedText.Encode("CheckCertificateRevocation");
        private static readonly JsonEncodedText PropName_EnabledSslProtocols = JsonEncodedText.Encode("EnabledSslProtocols");
    }
}
