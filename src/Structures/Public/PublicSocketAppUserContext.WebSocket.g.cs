using global::System.Collections.Generic;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Text.Encodings.Web;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Converters;
using global::System.Text.Json.Serialization.Metadata;
using global::WebSocketSharp;
using global::WebSocketSharp.Net;

namespace Lorvazo.net.Structures.Public
{
    /// <summary>
    /// Provides a source generator–backed <see cref="JsonSerializerContext"/> for serializing
    /// and deserializing <see cref="PublicSocketAppUser"/> instances.
    /// </summary>
    internal partial class PublicSocketAppUserContext : JsonSerializerContext
    {
        /// <summary>
        /// Gets serialization metadata for <see cref="MainServer"/>.
        /// </summary>
        public JsonTypeInfo<MainServer> MainServer
        {
            get
            {
                if (_MainServer == null)
                {
                    JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(MainServer))) != null)
                    {
                        _MainServer = JsonMetadataServices.CreateValueInfo<MainServer>(Options, customConverter);
                    }
                    else
                    {
                        var objectInfo = new JsonObjectInfoValues<MainServer>
                        {
                            ObjectCreator = null,
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = MainServerPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = MainServerSerializeHandler
                        };
                        _MainServer = JsonMetadataServices.CreateObjectInfo<MainServer>(Options, objectInfo);
                    }
                }

                return _MainServer;
            }
        }

        private static JsonPropertyInfo[] WebSocketPropInit(JsonSerializerContext context)
        {
            PublicSocketAppUserContext typedContext = (PublicSocketAppUserContext)context;
            JsonSerializerOptions options = context.Options;

            JsonPropertyInfo[] properties = new JsonPropertyInfo[15];

            var info0 = new JsonPropertyInfoValues<global::WebSocketSharp.CompressionMethod>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.CompressionMethod,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).Compression,
                Setter = static (obj, value) => ((global::WebSocketSharp.WebSocket)obj).Compression = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Compression",
                JsonPropertyName = null
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IEnumerable<global::WebSocketSharp.Net.Cookie>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.IEnumerableCookie,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).Cookies,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Cookies",
                JsonPropertyName = null
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<global::WebSocketSharp.Net.NetworkCredential>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.NetworkCredential,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).Credentials,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Credentials",
                JsonPropertyName = null
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.Boolean,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).EmitOnPing,
                Setter = static (obj, value) => ((global::WebSocketSharp.WebSocket)obj).EmitOnPing = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EmitOnPing",
                JsonPropertyName = null
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.Boolean,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).EnableRedirection,
                Setter = static (obj, value) => ((global::WebSocketSharp.WebSocket)obj).EnableRedirection = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EnableRedirection",
                JsonPropertyName = null
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).Extensions,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Extensions",
                JsonPropertyName = null
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.Boolean,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).IsAlive,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsAlive",
                JsonPropertyName = null
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.Boolean,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).IsSecure,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsSecure",
                JsonPropertyName = null
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<global::WebSocketSharp.Logger>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.Logger,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).Log,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Log",
                JsonPropertyName = null
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).Origin,
                Setter = static (obj, value) => ((global::WebSocketSharp.WebSocket)obj).Origin = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Origin",
                JsonPropertyName = null
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            var info10 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).Protocol,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Protocol",
                JsonPropertyName = null
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            var info11 = new JsonPropertyInfoValues<global::WebSocketSharp.WebSocketState>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.WebSocketState,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).ReadyState,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReadyState",
                JsonPropertyName = null
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            var info12 = new JsonPropertyInfoValues<global::WebSocketSharp.Net.ClientSslConfiguration>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.ClientSslConfiguration,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).SslConfiguration,
                Setter = static (obj, value) => ((global::WebSocketSharp.WebSocket)obj).SslConfiguration = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SslConfiguration",
                JsonPropertyName = null
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            var info13 = new JsonPropertyInfoValues<global::System.Uri>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.Uri,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).Url,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Url",
                JsonPropertyName = null
            };
            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

            var info14 = new JsonPropertyInfoValues<global::System.TimeSpan>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.WebSocket),
                PropertyTypeInfo = typedContext.TimeSpan,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.WebSocket)obj).WaitTime,
                Setter = static (obj, value) => ((global::WebSocketSharp.WebSocket)obj).WaitTime = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WaitTime",
                JsonPropertyName = null
            };
            properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);

            return properties;
        }

        // Run-time type and member serializers
        private static void WebSocketSerializeHandler(Utf8JsonWriter writer, global::WebSocketSharp.WebSocket value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_Compression);
            JsonSerializer.Serialize(writer, value.Compression, Default.CompressionMethod);

            writer.WritePropertyName(PropName_Cookies);
            IEnumerableCookieSerializeHandler(writer, value.Cookies);

            writer.WritePropertyName(PropName_Credentials);
            NetworkCredentialSerializeHandler(writer, value.Credentials);

            writer.WriteBoolean(PropName_EmitOnPing, value.EmitOnPing);

            writer.WriteBoolean(PropName_EnableRedirection, value.EnableRedirection);

            writer.WriteString(PropName_Extensions, value.Extensions);

            writer.WriteBoolean(PropName_IsAlive, value.IsAlive);

            writer.WriteBoolean(PropName_IsSecure, value.IsSecure);

            writer.WritePropertyName(PropName_Log);
            LoggerSerializeHandler(writer, value.Log);

            writer.WriteString(PropName_Origin, value.Origin);

            writer.WriteString(PropName_Protocol, value.Protocol);

            writer.WritePropertyName(PropName_ReadyState);
            JsonSerializer.Serialize(writer, value.ReadyState, Default.WebSocketState);

            writer.WritePropertyName(PropName_SslConfiguration);
            ClientSslConfigurationSerializeHandler(writer, value.SslConfiguration);

            writer.WritePropertyName(PropName_Url);
            JsonSerializer.Serialize(writer, value.Url, Default.Uri);

            writer.WritePropertyName(PropName_WaitTime);
            JsonSerializer.Serialize(writer, value.WaitTime, Default.TimeSpan);

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] WebSocketCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "url",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new JsonParameterInfoValues
            {
                Name = "protocols",
                ParameterType = typeof(string[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null
            }
        };
    }
}
