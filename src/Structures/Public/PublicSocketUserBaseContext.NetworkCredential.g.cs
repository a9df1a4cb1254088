#pragma warning disable CS0618 // Type or member is obsolete
#nullable disable annotations // Disable nullability annotations on the generated code paths

namespace Lorvazo.net.Structures.Public
{
    internal partial class PublicSocketUserBaseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.Net.NetworkCredential> NetworkCredential
        {
            get
            {
                if (_NetworkCredential == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::WebSocketSharp.Net.NetworkCredential))) != null)
                    {
                        _NetworkCredential = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.Net.NetworkCredential>(Options, customConverter);
                    }
                    else
                    {
                        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::WebSocketSharp.Net.NetworkCredential>
                        {
                            ObjectCreator = null,
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = NetworkCredentialPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = NetworkCredentialSerializeHandler
                        };

                        _NetworkCredential = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::WebSocketSharp.Net.NetworkCredential>(Options, objectInfo);
                    }
                }

                return _NetworkCredential;
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NetworkCredentialPropInit(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            var typedContext = (PublicSocketUserBaseContext)context;
            var options = context.Options;

            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.NetworkCredential),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.NetworkCredential)obj).Domain,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Domain",
                JsonPropertyName = null
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.NetworkCredential),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.NetworkCredential)obj).Password,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Password",
                JsonPropertyName = null
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.NetworkCredential),
                PropertyTypeInfo = typedContext.StringArray,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.NetworkCredential)obj).Roles,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Roles",
                JsonPropertyName = null
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.NetworkCredential),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.NetworkCredential)obj).UserName,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UserName",
                JsonPropertyName = null
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }

        private static void NetworkCredentialSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::WebSocketSharp.Net.NetworkCredential value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_Domain, value.Domain);
            writer.WriteString(PropName_Password, value.Password);
            writer.WritePropertyName(PropName_Roles);
            StringArraySerializeHandler(writer, value.Roles);
            writer.WriteString(PropName_UserName, value.UserName);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.LogLevel> LogLevel
        {
            get
            {
                if (_LogLevel == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::WebSocketSharp.LogLevel))) != null)
                    {
                        _LogLevel = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.LogLevel>(Options, customConverter);
                    }
                    else
                    {
                        _LogLevel = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.LogLevel>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::WebSocketSharp.LogLevel>(Options));
                    }
                }

                return _LogLevel;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Action<global::WebSocketSharp.LogData, string>> ActionLogDataString
        {
            get
            {
                if (_ActionLogDataString == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Action<global::WebSocketSharp.LogData, string>))) != null)
                    {
                        _ActionLogDataString = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Action<global::WebSocketSharp.LogData, string>>(Options, customConverter);
                    }
                    else
                    {
                        _ActionLogDataString = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Action<global::WebSocketSharp.LogData, string>>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetUnsupportedTypeConverter<global::System.Action<global::WebSocketSharp.LogData, string>>());
                    }
                }

                return _ActionLogDataString;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.Logger> Logger
        {
            get
            {
                if (_Logger == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::WebSocketSharp.Logger))) != null)
                    {
                        _Logger = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.Logger>(Options, customConverter);
                    }
                    else
                    {
                        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::WebSocketSharp.Logger>
                        {
                            ObjectCreator = static () => new global::WebSocketSharp.Logger(),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = LoggerPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = LoggerSerializeHandler
                        };

                        _Logger = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::WebSocketSharp.Logger>(Options, objectInfo);
                    }
                }

                return _Logger;
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LoggerPropInit(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            var typedContext = (PublicSocketUserBaseContext)context;
            var options = context.Options;

            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Logger),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Logger)obj).File,
                Setter = static (obj, value) => ((global::WebSocketSharp.Logger)obj).File = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "File",
                JsonPropertyName = null
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::WebSocketSharp.LogLevel>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Logger),
                PropertyTypeInfo = typedContext.LogLevel,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Logger)obj).Level,
                Setter = static (obj, value) => ((global::WebSocketSharp.Logger)obj).Level = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Level",
                JsonPropertyName = null
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Action<global::WebSocketSharp.LogData, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Logger),
                PropertyTypeInfo = typedContext.ActionLogDataString,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Logger)obj).Output,
                Setter = static (obj, value) => ((global::WebSocketSharp.Logger)obj).Output = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Output",
                JsonPropertyName = null
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        private static void LoggerSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::WebSocketSharp.Logger value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_File, value.File);
            writer.WritePropertyName(PropName_Level);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Level, Default.LogLevel);
            writer.WritePropertyName(PropName_Output);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Output, Default.ActionLogDataString);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.WebSocketState> WebSocketState
        {
            get
            {
                if (_WebSocketState == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::WebSocketSharp.WebSocketState))) != null)
                    {
                        _WebSocketState = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.WebSocketState>(Options, customConverter);
                    }
                    else
                    {
                        _WebSocketState = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.WebSocketState>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::WebSocketSharp.WebSocketState>(Options));
                    }
                }

                return _WebSocketState;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> Object
        {
            get
            {
                if (_Object == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(object))) != null)
                    {
                        _Object = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<object>(Options, customConverter);
                    }
                    else
                    {
                        _Object = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<object>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ObjectConverter);
                    }
                }

                return _Object;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Security.Cryptography.X509Certificates.X509CertificateCollection> X509CertificateCollection
        {
            get
            {
                if (_X509CertificateCollection == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Security.Cryptography.X509Certificates.X509CertificateCollection))) != null)
                    {
                        _X509CertificateCollection = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Security.Cryptography.X509Certificates.X509CertificateCollection>(Options, customConverter);
                    }
                    else
                    {
                        var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Security.Cryptography.X509Certificates.X509CertificateCollection>
                        {
                            ObjectCreator = static () => new global::System.Security.Cryptography.X509Certificates.X509CertificateCollection(),
                            KeyInfo = null,
                            ElementInfo = Object,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = null
                        };

                        _X509CertificateCollection = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Security.Cryptography.X509Certificates.X509CertificateCollection>(Options, collectionInfo);
                    }
                }

                return _X509CertificateCollection;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.Security.LocalCertificateSelectionCallback> LocalCertificateSelectionCallback
        {
            get
            {
                if (_LocalCertificateSelectionCallback == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Net.Security.LocalCertificateSelectionCallback))) != null)
                    {
                        _LocalCertificateSelectionCallback = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Net.Security.LocalCertificateSelectionCallback>(Options, customConverter);
                    }
                    else
                    {
                        _LocalCertificateSelectionCallback = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Net.Security.LocalCertificateSelectionCallback>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetUnsupportedTypeConverter<global::System.Net.Security.LocalCertificateSelectionCallback>());
                    }
                }

                return _LocalCertificateSelectionCallback;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.Security.RemoteCertificateValidationCallback> RemoteCertificateValidationCallback
        {
            get
            {
                if (_RemoteCertificateValidationCallback == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Net.Security.RemoteCertificateValidationCallback))) != null)
                    {
                        _RemoteCertificateValidationCallback = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Net.Security.RemoteCertificateValidationCallback>(Options, customConverter);
                    }
                    else
                    {
                        _RemoteCertificateValidationCallback = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Net.Security.RemoteCertificateValidationCallback>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetUnsupportedTypeConverter<global::System.Net.Security.RemoteCertificateValidationCallback>());
                    }
                }

                return _RemoteCertificateValidationCallback;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Security.Authentication.SslProtocols> SslProtocols
        {
            get
            {
                if (_SslProtocols == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Security.Authentication.SslProtocols))) != null)
                    {
                        _SslProtocols = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Security.Authentication.SslProtocols>(Options, customConverter);
                    }
                    else
                    {
                        _SslProtocols = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Security.Authentication.SslProtocols>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::System.Security.Authentication.SslProtocols>(Options));
                    }
                }

                return _SslProtocols;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.Net.ClientSslConfiguration> ClientSslConfiguration
        {
            get
            {
                if (_ClientSslConfiguration == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::WebSocketSharp.Net.ClientSslConfiguration))) != null)
                    {
                        _ClientSslConfiguration = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.Net.ClientSslConfiguration>(Options, customConverter);
                    }
                    else
                    {
                        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::WebSocketSharp.Net.ClientSslConfiguration>
                        {
                            ObjectCreator = null,
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = ClientSslConfigurationPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = ClientSslConfigurationSerializeHandler
                        };

                        _ClientSslConfiguration = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::WebSocketSharp.Net.ClientSslConfiguration>(Options, objectInfo);
                    }
                }

                return _ClientSslConfiguration;
            }
        }
    }
}
#pragma warning restore CS0618 // Type or member is obsolete
