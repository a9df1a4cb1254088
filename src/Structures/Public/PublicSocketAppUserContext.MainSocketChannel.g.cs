#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS8604 // Possible null reference argument.

namespace Lorvazo.net.Structures.Public
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using Lorvazo.net.Enums;
    using Lorvazo.net.Enums.Main;
    using Lorvazo.net.Interfaces;
    using Lorvazo.net.JsonTypes.BaseTypes;
    using Lorvazo.net.Structures.Main;

    internal partial class PublicSocketAppUserContext : JsonSerializerContext
    {
        private static JsonPropertyInfo[] MainSocketChannelPropInit(JsonSerializerContext context)
        {
            PublicSocketAppUserContext typedContext = (PublicSocketAppUserContext)context;
            JsonSerializerOptions options = context.Options;

            var properties = new JsonPropertyInfo[12];

            var info0 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketChannel),
                PropertyTypeInfo = typedContext.Int64,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Id,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Id = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Id",
                JsonPropertyName = "id"
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketChannel),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Title,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Title = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Title",
                JsonPropertyName = "title"
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketChannel),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Description,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Description = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Description",
                JsonPropertyName = "description"
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketChannel),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Key,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Key = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Key",
                JsonPropertyName = "key"
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<global::Lorvazo.net.Enums.Main.ChannelType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketChannel),
                PropertyTypeInfo = typedContext.ChannelType,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Type,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Type = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Type",
                JsonPropertyName = "type"
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<global::Lorvazo.net.Structures.Main.MainServer>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketChannel),
                PropertyTypeInfo = typedContext.MainServer,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).Server,
                Setter = null,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Server",
                JsonPropertyName = null
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<long[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketChannel),
                PropertyTypeInfo = typedContext.Int64Array,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).MemberIdList,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketChannel)obj).MemberIdList = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "MemberIdList",
                JsonPropertyName = "members"
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketChannel),
                PropertyTypeInfo = typedContext.IReadOnlyListIUser,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Members",
                JsonPropertyName = null
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<List<global::Lorvazo.net.Interfaces.IUser>>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketChannel),
                PropertyTypeInfo = typedContext.ListIUser,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "_members",
                JsonPropertyName = null
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new JsonPropertyInfoValues<ErrorCode?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IncomingHTTP),
                PropertyTypeInfo = typedContext.NullableErrorCode,
                Converter = null,
                Getter = static obj => ((IncomingHTTP)obj).Error,
                Setter = static (obj, value) => ((IncomingHTTP)obj).Error = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Error",
                JsonPropertyName = "error"
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            var info10 = new JsonPropertyInfoValues<HttpStatusCode>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IncomingHTTP),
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
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            var info11 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(IncomingHTTP),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((IncomingHTTP)obj).ErrorMessage,
                Setter = static (obj, value) => ((IncomingHTTP)obj).ErrorMessage = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "ErrorMessage",
                JsonPropertyName = "error_message"
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            return properties;
        }

        /// <summary>
        /// The default serialize handler for MainSocketChannel.
        /// </summary>
        private static void MainSocketChannelSerializeHandler(Utf8JsonWriter writer, global::Lorvazo.net.Structures.Main.MainSocketChannel value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_id, value.Id);
            writer.WriteString(PropName_title, value.Title);
            writer.WriteString(PropName_description, value.Description);
            writer.WriteString(PropName_key, value.Key);
            writer.WritePropertyName(PropName_type);
            JsonSerializer.Serialize(writer, value.Type, Default.ChannelType);
            writer.WritePropertyName(PropName_Server);
            MainServerSerializeHandler(writer, value.Server);
            writer.WritePropertyName(PropName_members);
            Int64ArraySerializeHandler(writer, value.MemberIdList);
            writer.WritePropertyName(PropName_error);
            JsonSerializer.Serialize(writer, value.Error, Default.NullableErrorCode);
            writer.WriteString(PropName_error_message, value.ErrorMessage);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the JsonTypeInfo{L} for List{MainSocketChannel}.
        /// </summary>
        public JsonTypeInfo<List<MainSocketChannel>> ListMainSocketChannel
        {
            get
            {
                if (_ListMainSocketChannel == null)
                {
                    JsonConverter converter;

                    if (Options.Converters.Count > 0 && (converter = GetRuntimeProvidedCustomConverter(typeof(List<MainSocketChannel>))) != null)
                    {
                        _ListMainSocketChannel = JsonMetadataServices.CreateValueInfo<List<MainSocketChannel>>(Options, converter);
                    }
                    else
                    {
                        var objectInfo = new JsonCollectionInfoValues<List<MainSocketChannel>>
                        {
                            ObjectCreator = static () => new List<MainSocketChannel>(),
                            KeyInfo = null,
                            ElementInfo = MainSocketChannel,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = ListMainSocketChannelSerializeHandler
                        };

                        _ListMainSocketChannel = JsonMetadataServices.CreateListInfo<List<MainSocketChannel>, global::Lorvazo.net.Structures.Main.MainSocketChannel>(Options, objectInfo);
                    }
                }

                return _ListMainSocketChannel;
            }
        }

        /// <summary>
        /// The default serialize handler for List{MainSocketChannel}.
        /// </summary>
        private static void ListMainSocketChannelSerializeHandler(Utf8JsonWriter writer, List<MainSocketChannel> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                MainSocketChannelSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Gets the JsonTypeInfo{L} for PublicServer.
        /// </summary>
        public JsonTypeInfo<PublicServer> PublicServer
        {
            get
            {
                if (_PublicServer == null)
                {
                    JsonConverter converter;

                    if (Options.Converters.Count > 0 && (converter = GetRuntimeProvidedCustomConverter(typeof(PublicServer))) != null)
                    {
                        _PublicServer = JsonMetadataServices.CreateValueInfo<PublicServer>(Options, converter);
                    }
                    else
                    {
                        var objectInfo = new JsonObjectInfoValues<PublicServer>
                        {
                            ObjectCreator = null,
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = PublicServerPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = PublicServerSerializeHandler
                        };

                        _PublicServer = JsonMetadataServices.CreateObjectInfo<PublicServer>(Options, objectInfo);
                    }
                }

                return _PublicServer;
            }
        }
    }
}
