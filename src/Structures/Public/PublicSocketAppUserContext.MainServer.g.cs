using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Lorvazo.net.Structures.Public
{

    internal partial class PublicSocketAppUserContext : JsonSerializerContext
    {
        private static JsonPropertyInfo[] MainServerPropInit(JsonSerializerContext context)
        {
            var typedContext = (PublicSocketAppUserContext)context;
            JsonSerializerOptions options = context.Options;
            JsonPropertyInfo[] properties = new JsonPropertyInfo[14];

            var info0 = new JsonPropertyInfoValues<Lorvazo.net.Structures.Main.MainSocketAppUser>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(MainServer),
                PropertyTypeInfo = typedContext.MainSocketAppUser,
                Converter = null,
                Getter = static (obj) => ((MainServer)obj).User,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "User",
                JsonPropertyName = null,
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<ServerEncryption>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.ServerEncryption,
                Converter = null,
                Getter = static (obj) => ((Server)obj).EncryptionHandler,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EncryptionHandler",
                JsonPropertyName = null,
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<ServerStorage>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.ServerStorage,
                Converter = null,
                Getter = static (obj) => ((Server)obj).Storage,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Storage",
                JsonPropertyName = null,
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<Lorvazo.net.Enums.ServerType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.ServerType,
                Converter = null,
                Getter = static (obj) => ((Server)obj).ServerType,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ServerType",
                JsonPropertyName = null,
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((Server)obj).Domain,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Domain",
                JsonPropertyName = null,
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((Server)obj).ApiVersion,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ApiVersion",
                JsonPropertyName = null,
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<List<Lorvazo.net.Structures.Main.MainSocketChannel>>
            {
                IsProperty = true,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.ListMainSocketChannel,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "chans",
                JsonPropertyName = null,
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<WebSocketSharp.WebSocket>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.WebSocket,
                Converter = null,
                Getter = static (obj) => ((Server)obj).ServerOut,
                Setter = static (obj, value) => ((Server)obj).ServerOut = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ServerOut",
                JsonPropertyName = null,
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((Server)obj).Token,
                Setter = static (obj, value) => ((Server)obj).Token = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Token",
                JsonPropertyName = null,
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((Server)obj).Error,
                Setter = static (obj, value) => ((Server)obj).Error = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = null,
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            var info10 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((Server)obj).gen,
                Setter = static (obj, value) => ((Server)obj).gen = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "gen",
                JsonPropertyName = null,
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            var info11 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.Boolean,
                Converter = null,
                Getter = static (obj) => ((Server)obj).CanRequest,
                Setter = static (obj, value) => ((Server)obj).CanRequest = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CanRequest",
                JsonPropertyName = null,
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            var info12 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.Boolean,
                Converter = null,
                Getter = static (obj) => ((Server)obj).login,
                Setter = static (obj, value) => ((Server)obj).login = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "login",
                JsonPropertyName = null,
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            var info13 = new JsonPropertyInfoValues<List<Lorvazo.net.Interfaces.IUser>>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(Server),
                PropertyTypeInfo = typedContext.ListIUser,
                Converter = null,
                Getter = static (obj) => ((Server)obj).poeople,
                Setter = static (obj, value) => ((Server)obj).poeople = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "poeople",
                JsonPropertyName = null,
            };

            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

            return properties;
        }

        private static void MainServerSerializeHandler(Utf8JsonWriter writer, MainServer? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_User);
            PublicSocketAppUserContext.MainSocketAppUserSerializeHandler(writer, value.User);
            writer.WritePropertyName(PropName_EncryptionHandler);
            PublicSocketAppUserContext.ServerEncryptionSerializeHandler(writer, value.EncryptionHandler);
            writer.WritePropertyName(PropName_Storage);
            PublicSocketAppUserContext.ServerStorageSerializeHandler(writer, value.Storage);
            writer.WritePropertyName(PropName_ServerType);
            JsonSerializer.Serialize(writer, value.ServerType, Default.ServerType);
            writer.WriteString(PropName_Domain, value.Domain);
            writer.WriteString(PropName_ApiVersion, value.ApiVersion);
            writer.WriteEndObject();
        }

        public JsonTypeInfo<Lorvazo.net.Structures.Main.MainSocketChannel> MainSocketChannel
        {
            get
            {
                if (_MainSocketChannel == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(Lorvazo.net.Structures.Main.MainSocketChannel)) is JsonConverter runtimeProvidedConverter)
                    {
                        _MainSocketChannel = JsonMetadataServices.CreateValueInfo<Lorvazo.net.Structures.Main.MainSocketChannel>(Options, runtimeProvidedConverter);
                    }
                    else
                    {
                        var objectInfo = new JsonObjectInfoValues<Lorvazo.net.Structures.Main.MainSocketChannel>
                        {
                            ObjectCreator = static () => new Lorvazo.net.Structures.Main.MainSocketChannel(),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = static context => MainSocketChannelPropInit(context),
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = MainSocketChannelSerializeHandler
                        };

                        _MainSocketChannel = JsonMetadataServices.CreateObjectInfo(Options, objectInfo);
                    }
                }

                return _MainSocketChannel;
            }
        }
    }
}
