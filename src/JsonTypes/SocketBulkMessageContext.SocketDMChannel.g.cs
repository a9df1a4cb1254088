#nullable disable annotations
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591

namespace Lorvazo.net.JsonTypes
{
    internal partial class SocketBulkMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]> StringArray
        {
            get
            {
                if (_StringArray == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter converter;
                    if (Options.Converters.Count > 0 && (converter = GetRuntimeProvidedCustomConverter(typeof(string[]))) != null)
                    {
                        _StringArray = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string[]>(Options, converter);
                    }
                    else
                    {
                        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<string[]>
                        {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = String,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = StringArraySerializeHandler
                        };

                        _StringArray = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<string>(Options, objectInfo);
                    }
                }

                return _StringArray;
            }
        }

        private static void StringArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, string[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                writer.WriteStringValue(value[i]);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SocketRemoteUser> SocketRemoteUser
        {
            get
            {
                if (_SocketRemoteUser == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter converter;
                    if (Options.Converters.Count > 0 && (converter = GetRuntimeProvidedCustomConverter(typeof(global::SocketRemoteUser))) != null)
                    {
                        _SocketRemoteUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::SocketRemoteUser>(Options, converter);
                    }
                    else
                    {
                        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::SocketRemoteUser>
                        {
                            ObjectCreator = () => new global::SocketRemoteUser(),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = _ => SocketRemoteUserPropInit(_),
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = SocketRemoteUserSerializeHandler
                        };

                        _SocketRemoteUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::SocketRemoteUser>(Options, objectInfo);
                    }
                }

                return _SocketRemoteUser;
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SocketDMChannelPropInit(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            var typedContext = (SocketBulkMessageContext)context;
            var options = context.Options;

            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[14];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SocketRemoteUser>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketDMChannel),
                PropertyTypeInfo = typedContext.SocketRemoteUser,
                Converter = null,
                Getter = static (obj) => ((global::SocketDMChannel)obj).User,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "User",
                JsonPropertyName = null,
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SocketRemoteUser>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketDMChannel),
                PropertyTypeInfo = typedContext.SocketRemoteUser,
                Converter = null,
                Getter = static (obj) => ((global::SocketDMChannel)obj)._user,
                Setter = static (obj, value) => ((global::SocketDMChannel)obj)._user = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "_user",
                JsonPropertyName = null,
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketChannel),
                PropertyTypeInfo = typedContext.Int64,
                Converter = null,
                Getter = static (obj) => ((global::SocketChannel)obj).Id,
                Setter = static (obj, value) => ((global::SocketChannel)obj).Id = value,
                IgnoreCondition = default,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = "id",
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketChannel),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((global::SocketChannel)obj).Title,
                Setter = static (obj, value) => ((global::SocketChannel)obj).Title = value,
                IgnoreCondition = default,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Title",
                JsonPropertyName = "title",
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketChannel),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((global::SocketChannel)obj).Description,
                Setter = static (obj, value) => ((global::SocketChannel)obj).Description = value,
                IgnoreCondition = default,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Description",
                JsonPropertyName = "description",
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketChannel),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((global::SocketChannel)obj).Key,
                Setter = static (obj, value) => ((global::SocketChannel)obj).Key = value,
                IgnoreCondition = default,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Key",
                JsonPropertyName = "key",
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.ChannelType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketChannel),
                PropertyTypeInfo = typedContext.ChannelType,
                Converter = null,
                Getter = static (obj) => ((global::SocketChannel)obj).Type,
                Setter = static (obj, value) => ((global::SocketChannel)obj).Type = value,
                IgnoreCondition = default,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = "type",
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SocketServer>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketChannel),
                PropertyTypeInfo = typedContext.SocketServer,
                Converter = null,
                Getter = static (obj) => ((global::SocketChannel)obj).Server,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Server",
                JsonPropertyName = null,
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketChannel),
                PropertyTypeInfo = typedContext.Int64Array,
                Converter = null,
                Getter = static (obj) => ((global::SocketChannel)obj).MemberIdList,
                Setter = static (obj, value) => ((global::SocketChannel)obj).MemberIdList = value,
                IgnoreCondition = default,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MemberIdList",
                JsonPropertyName = "members",
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketChannel),
                PropertyTypeInfo = typedContext.IReadOnlyListIUser,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Members",
                JsonPropertyName = null,
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::SocketChannel),
                PropertyTypeInfo = typedContext.ListIUser,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "_members",
                JsonPropertyName = null,
            };

            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.ErrorCode?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.NullableErrorCode,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error = value,
                IgnoreCondition = default,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Error",
                JsonPropertyName = "error",
            };

            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Net.HttpStatusCode>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.HttpStatusCode,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StatusCode",
                JsonPropertyName = null,
            };

            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage = value,
                IgnoreCondition = default,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ErrorMessage",
                JsonPropertyName = "error_message",
            };

            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);
            return properties;
        }

        private static void SocketDMChannelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::SocketDMChannel value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_user);
            SocketRemoteUserSerializeHandler(writer, value.User);
            writer.WriteNumber(PropName_id, value.Id);
            writer.WriteString(PropName_title, value.Title);
            writer.WriteString(PropName_description, value.Description);
            writer.WriteString(PropName_key, value.Key);
            writer.WritePropertyName(PropName_type);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Type, Default.ChannelType);
            writer.WritePropertyName(PropName_server);
            SocketServerSerializeHandler(writer, value.Server);
            writer.WritePropertyName(PropName_members);
            Int64ArraySerializeHandler(writer, value.MemberIdList);
            writer.WritePropertyName(PropName_error);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Error, Default.NullableErrorCode);
            writer.WriteString(PropName_error_message, value.ErrorMessage);
            writer.WriteEndObject();
        }

    }
}
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS1591
