#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS8600 // Converting null literal or possible null value to non-nullable type.
#pragma warning disable CS8601 // Possible null reference assignment.
#pragma warning disable CS8602 // Dereference of a possibly null reference.
#pragma warning disable CS8603 // Possible null reference return.
#pragma warning disable CS8604 // Possible null reference argument for parameter.
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Lorvazo.net.Structures.Public
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
        GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default,
        PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.Unspecified,
        WriteIndented = false,
        DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(PublicSocketAppUser))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "6.0.8.26907")]
    internal partial class PublicSocketAppUserContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> _Int64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> _String;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.CacheMode> _CacheMode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Public.ServerStorage> _ServerStorage;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> _Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> _ByteArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> _Int32;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Public.ServerEncryption> _ServerEncryption;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.ServerType> _ServerType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.Main.ChannelType> _ChannelType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.Main.UserFlag> _UserFlag;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>> _IReadOnlyListMainSocketChannel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.Main.FriendStatus> _FriendStatus;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long[]> _Int64Array;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.UserStatus> _UserStatus;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.PictureType> _PictureType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Interfaces.IUser> _IUser;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>> _IReadOnlyListIUser;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>> _ListIUser;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode> _ErrorCode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode?> _NullableErrorCode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.HttpStatusCode> _HttpStatusCode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketDMChannel> _MainSocketDMChannel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser> _MainSocketRemoteUser;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>> _IReadOnlyListMainSocketRemoteUser;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR> _FR;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]> _FRArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>> _ListMainSocketRemoteUser;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser> _MainSocketAppUser;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.CompressionMethod> _CompressionMethod;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Uri> _Uri;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> _DateTime;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.Net.Cookie> _Cookie;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IEnumerable<global::WebSocketSharp.Net.Cookie>> _IEnumerableCookie;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]> _StringArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.Net.NetworkCredential> _NetworkCredential;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.LogLevel> _LogLevel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Action<global::WebSocketSharp.LogData, string>> _ActionLogDataString;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.Logger> _Logger;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.WebSocketState> _WebSocketState;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> _Object;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Security.Cryptography.X509Certificates.X509CertificateCollection> _X509CertificateCollection;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.Security.LocalCertificateSelectionCallback> _LocalCertificateSelectionCallback;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.Security.RemoteCertificateValidationCallback> _RemoteCertificateValidationCallback;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Security.Authentication.SslProtocols> _SslProtocols;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.Net.ClientSslConfiguration> _ClientSslConfiguration;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan> _TimeSpan;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WebSocketSharp.WebSocket> _WebSocket;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Public.MainServer> _MainServer;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketChannel> _MainSocketChannel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketChannel>> _ListMainSocketChannel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Public.PublicServer> _PublicServer;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Public.PublicSocketAppUser> _PublicSocketAppUser;

        private static global::Lorvazo.net.Structures.Public.PublicSocketAppUserContext s_defaultContext;

        /// <summary>
        /// Gets the JsonTypeInfo for <xref href="System.Int64"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Int64
        {
            get
            {
                if (_Int64 == null)
                {
                    if (Options.Converters.Count > 0)
                    {
                        global::System.Text.Json.Serialization.JsonConverter runtimeConverter = GetRuntimeProvidedCustomConverter(typeof(long));
                        if (runtimeConverter != null)
                        {
                            _Int64 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<long>(Options, runtimeConverter);
                            return _Int64;
                        }
                    }

                    _Int64 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<long>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int64Converter);
                }

                return _Int64;
            }
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <xref href="System.String"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String
        {
            get
            {
                if (_String == null)
                {
                    if (Options.Converters.Count > 0)
                    {
                        global::System.Text.Json.Serialization.JsonConverter runtimeConverter = GetRuntimeProvidedCustomConverter(typeof(string));
                        if (runtimeConverter != null)
                        {
                            _String = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(Options, runtimeConverter);
                            return _String;
                        }
                    }

                    _String = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
                }

                return _String;
            }
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <xref href="Lorvazo.net.Enums.CacheMode"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.CacheMode> CacheMode
        {
            get
            {
                if (_CacheMode == null)
                {
                    if (Options.Converters.Count > 0)
                    {
                        global::System.Text.Json.Serialization.JsonConverter runtimeConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.CacheMode));
                        if (runtimeConverter != null)
                        {
                            _CacheMode = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.CacheMode>(Options, runtimeConverter);
                            return _CacheMode;
                        }
                    }

                    _CacheMode = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.CacheMode>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.CacheMode>(Options));
                }

                return _CacheMode;
            }
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <xref href="Lorvazo.net.Structures.Public.ServerStorage"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Public.ServerStorage> ServerStorage
        {
            get
            {
                if (_ServerStorage == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter runtimeConverter;
                    if (Options.Converters.Count > 0
                        && (runtimeConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Structures.Public.ServerStorage))) != null)
                    {
                        _ServerStorage = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Structures.Public.ServerStorage>(Options, runtimeConverter);
                    }
                    else
                    {
                        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.Structures.Public.ServerStorage>()
                        {
                            ObjectCreator = null,
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = ServerStoragePropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = ServerStorageSerializeHandler
                        };

                        _ServerStorage = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Structures.Public.ServerStorage>(Options, objectInfo);
                    }
                }

                return _ServerStorage;
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ServerStoragePropInit(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            var typedContext = (global::Lorvazo.net.Structures.Public.PublicSocketAppUserContext)context;
            global::System.Text.Json.JsonSerializerOptions options = context.Options;

            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Public.ServerStorage),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Structures.Public.ServerStorage)obj).Location,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Location",
                JsonPropertyName = null
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.CacheMode>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Public.ServerStorage),
                PropertyTypeInfo = typedContext.CacheMode,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Structures.Public.ServerStorage)obj).CacheMode,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CacheMode",
                JsonPropertyName = null
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            return properties;
        }

        private static void ServerStorageSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.Structures.Public.ServerStorage value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_Location, value.@Location);
            writer.WritePropertyName(PropName_CacheMode);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.@CacheMode, Default.CacheMode);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <xref href="System.Boolean"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean
        {
            get
            {
                if (_Boolean == null)
                {
                    if (Options.Converters.Count > 0)
                    {
                        global::System.Text.Json.Serialization.JsonConverter runtimeConverter = GetRuntimeProvidedCustomConverter(typeof(bool));
                        if (runtimeConverter != null)
                        {
                            _Boolean = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(Options, runtimeConverter);
                            return _Boolean;
                        }
                    }

                    _Boolean = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
                }

                return _Boolean;
            }
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <xref href="System.Byte[]"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> ByteArray
        {
            get
            {
                if (_ByteArray == null)
                {
                    if (Options.Converters.Count > 0)
                    {
                        global::System.Text.Json.Serialization.JsonConverter runtimeConverter = GetRuntimeProvidedCustomConverter(typeof(byte[]));
                        if (runtimeConverter != null)
                        {
                            _ByteArray = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<byte[]>(Options, runtimeConverter);
                            return _ByteArray;
                        }
                    }

                    _ByteArray = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<byte[]>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ByteArrayConverter);
                }

                return _ByteArray;
            }
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <xref href="System.Int32"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32
        {
            get
            {
                if (_Int32 == null)
                {
                    if (Options.Converters.Count > 0)
                    {
                        global::System.Text.Json.Serialization.JsonConverter runtimeConverter = GetRuntimeProvidedCustomConverter(typeof(int));
                        if (runtimeConverter != null)
                        {
                            _Int32 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(Options, runtimeConverter);
                            return _Int32;
                        }
                    }

                    _Int32 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
                }

                return _Int32;
            }
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <xref href="Lorvazo.net.Structures.Public.ServerEncryption"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Public.ServerEncryption> ServerEncryption
        {
            get
            {
                if (_ServerEncryption == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter runtimeConverter;
                    if (Options.Converters.Count > 0
                        && (runtimeConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Structures.Public.ServerEncryption))) != null)
                    {
                        _ServerEncryption = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Structures.Public.ServerEncryption>(Options, runtimeConverter);
                    }
                    else
                    {
                        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.Structures.Public.ServerEncryption>()
                        {
                            ObjectCreator = null,
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = ServerEncryptionPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = ServerEncryptionSerializeHandler
                        };

                        _ServerEncryption = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Structures.Public.ServerEncryption>(Options, objectInfo);
                    }
                }

                return _ServerEncryption;
            }
        }
    }
}
#pragma warning restore CS0162 // Unreachable code
#pragma warning restore CS0219 // Variable assigned but never used
#pragma warning restore CS8600 // Converting null literal or possible null value to non-nullable type.
#pragma warning restore CS8601 // Possible null reference assignment.
#pragma warning restore CS8602 // Dereference of a possibly null reference.
#pragma warning restore CS8603 // Possible null reference return.
#pragma warning restore CS8604 // Possible null reference argument for parameter.
#pragma warning restore CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
