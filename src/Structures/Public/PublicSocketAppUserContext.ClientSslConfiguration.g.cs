namespace Lorvazo.net.Structures.Public
{
    using System;
    using System.Net.Security;
    using System.Security.Authentication;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using WebSocketSharp;

    internal partial class PublicSocketAppUserContext : JsonSerializerContext
    {
        private static JsonPropertyInfo[] ClientSslConfigurationPropInit(JsonSerializerContext context)
        {
            var instance = (PublicSocketAppUserContext)context;
            JsonSerializerOptions options = context.Options;

            var properties = new JsonPropertyInfo[8];

            var info0 = new JsonPropertyInfoValues<X509CertificateCollection>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(WebSocketSharp.Net.ClientSslConfiguration),
                PropertyTypeInfo = instance.X509CertificateCollection,
                Converter = null,
                Getter = static obj => ((WebSocketSharp.Net.ClientSslConfiguration)obj).ClientCertificates,
                Setter = static (obj, value) => ((WebSocketSharp.Net.ClientSslConfiguration)obj).ClientCertificates = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ClientCertificates",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<X509CertificateCollection>(options, info0);

            var info1 = new JsonPropertyInfoValues<LocalCertificateSelectionCallback>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(WebSocketSharp.Net.ClientSslConfiguration),
                PropertyTypeInfo = instance.LocalCertificateSelectionCallback,
                Converter = null,
                Getter = static obj => ((WebSocketSharp.Net.ClientSslConfiguration)obj).ClientCertificateSelectionCallback,
                Setter = static (obj, value) => ((WebSocketSharp.Net.ClientSslConfiguration)obj).ClientCertificateSelectionCallback = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ClientCertificateSelectionCallback",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<LocalCertificateSelectionCallback>(options, info1);

            var info2 = new JsonPropertyInfoValues<RemoteCertificateValidationCallback>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(WebSocketSharp.Net.ClientSslConfiguration),
                PropertyTypeInfo = instance.RemoteCertificateValidationCallback,
                Converter = null,
                Getter = static obj => ((WebSocketSharp.Net.ClientSslConfiguration)obj).ServerCertificateValidationCallback,
                Setter = static (obj, value) => ((WebSocketSharp.Net.ClientSslConfiguration)obj).ServerCertificateValidationCallback = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ServerCertificateValidationCallback",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<RemoteCertificateValidationCallback>(options, info2);

            var info3 = new JsonPropertyInfoValues<System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(WebSocketSharp.Net.ClientSslConfiguration),
                PropertyTypeInfo = instance.String,
                Converter = null,
                Getter = static obj => ((WebSocketSharp.Net.ClientSslConfiguration)obj).TargetHost,
                Setter = static (obj, value) => ((WebSocketSharp.Net.ClientSslConfiguration)obj).TargetHost = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TargetHost",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<System.String>(options, info3);

            var info4 = new JsonPropertyInfoValues<LocalCertificateSelectionCallback>
            {
                IsProperty = true,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(WebSocketSharp.Net.SslConfiguration),
                PropertyTypeInfo = instance.LocalCertificateSelectionCallback,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CertificateSelectionCallback",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<LocalCertificateSelectionCallback>(options, info4);

            var info5 = new JsonPropertyInfoValues<RemoteCertificateValidationCallback>
            {
                IsProperty = true,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(WebSocketSharp.Net.SslConfiguration),
                PropertyTypeInfo = instance.RemoteCertificateValidationCallback,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CertificateValidationCallback",
                JsonPropertyName = null
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<RemoteCertificateValidationCallback>(options, info5);

            var info6 = new JsonPropertyInfoValues<System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(WebSocketSharp.Net.SslConfiguration),
                PropertyTypeInfo = instance.Boolean,
                Converter = null,
                Getter = static obj => ((WebSocketSharp.Net.SslConfiguration)obj).CheckCertificateRevocation,
                Setter = static (obj, value) => ((WebSocketSharp.Net.SslConfiguration)obj).CheckCertificateRevocation = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CheckCertificateRevocation",
                JsonPropertyName = null
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<System.Boolean>(options, info6);

            var info7 = new JsonPropertyInfoValues<SslProtocols>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(WebSocketSharp.Net.SslConfiguration),
                PropertyTypeInfo = instance.SslProtocols,
                Converter = null,
                Getter = static obj => ((WebSocketSharp.Net.SslConfiguration)obj).EnabledSslProtocols,
                Setter = static (obj, value) => ((WebSocketSharp.Net.SslConfiguration)obj).EnabledSslProtocols = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EnabledSslProtocols",
                JsonPropertyName = null
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<SslProtocols>(options, info7);

            return properties;
        }

        private static void ClientSslConfigurationSerializeHandler(Utf8JsonWriter writer, WebSocketSharp.Net.ClientSslConfiguration? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_ClientCertificates);
            JsonSerializer.Serialize(writer, value.ClientCertificates, Default.X509CertificateCollection);

            writer.WritePropertyName(PropName_ClientCertificateSelectionCallback);
            JsonSerializer.Serialize(writer, value.ClientCertificateSelectionCallback, Default.LocalCertificateSelectionCallback);

            writer.WritePropertyName(PropName_ServerCertificateValidationCallback);
            JsonSerializer.Serialize(writer, value.ServerCertificateValidationCallback, Default.RemoteCertificateValidationCallback);

            writer.WriteString(PropName_TargetHost, value.TargetHost);
            writer.WriteBoolean(PropName_CheckCertificateRevocation, value.CheckCertificateRevocation);

            writer.WritePropertyName(PropName_EnabledSslProtocols);
            JsonSerializer.Serialize(writer, value.EnabledSslProtocols, Default.SslProtocols);

            writer.WriteEndObject();
        }

        public JsonTypeInfo<System.TimeSpan> TimeSpan
        {
            get
            {
                if (_TimeSpan == null)
                {
                    JsonConverter? customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(System.TimeSpan))) != null)
                    {
                        _TimeSpan = JsonMetadataServices.CreateValueInfo<System.TimeSpan>(Options, customConverter);
                    }
                    else
                    {
                        _TimeSpan = JsonMetadataServices.CreateValueInfo<System.TimeSpan>(Options, JsonMetadataServices.TimeSpanConverter);
                    }
                }

                return _TimeSpan;
            }
        }

        public JsonTypeInfo<WebSocketSharp.WebSocket> WebSocket
        {
            get
            {
                if (_WebSocket == null)
                {
                    JsonConverter? customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(WebSocketSharp.WebSocket))) != null)
                    {
                        _WebSocket = JsonMetadataServices.CreateValueInfo<WebSocketSharp.WebSocket>(Options, customConverter);
                    }
                    else
                    {
                        var objectInfo = new JsonObjectInfoValues<WebSocketSharp.WebSocket>
                        {
                            ObjectCreator = null,
                            ObjectWithParameterizedConstructorCreator = static args => new WebSocketSharp.WebSocket((System.String)args[0], (System.String[])args[1]),
                            PropertyMetadataInitializer = WebSocketPropInit,
                            ConstructorParameterMetadataInitializer = WebSocketCtorParamInit,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = WebSocketSerializeHandler
                        };

                        _WebSocket = JsonMetadataServices.CreateObjectInfo<WebSocketSharp.WebSocket>(Options, objectInfo);
                    }
                }

                return _WebSocket;
            }
        }
    }
}
