namespace Lorvazo.net.JsonTypes {
    internal partial class SocketBulkMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext {
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.Collections.Generic.List<Lorvazo.net.Interfaces.IUser>> ListIUser
        {
            get
            {
                if (_ListIUser == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>))) != null)
                    {
                        _ListIUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>>(Options, customConverter);
                    }
                    else
                    {
                        global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>> jsonTypeInfoValues = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>>()
                        {
                            ObjectCreator = static () => new global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>(),
                            KeyInfo = null,
                            ElementInfo = IUser,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = ListIUserSerializeHandler,
                        };
                        _ListIUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>, global::Lorvazo.net.Interfaces.IUser>(Options, jsonTypeInfoValues);
                    }
                }
                return _ListIUser;
            }
        }
        private static void ListIUserSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                IUserSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketChannel> SocketChannel
        {
            get
            {
                if (_SocketChannel == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.JsonTypes.SocketChannel))) != null)
                    {
                        _SocketChannel = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.JsonTypes.SocketChannel>(Options, customConverter);
                    }
                    else
                    {
                        global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketChannel> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketChannel>()
                        {
                            ObjectCreator = static () => new global::Lorvazo.net.JsonTypes.SocketChannel(),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = SocketChannelPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = SocketChannelSerializeHandler
                        };
                        _SocketChannel = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.JsonTypes.SocketChannel>(Options, objectInfo);
                    }
                }
                return _SocketChannel;
            }
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SocketChannelPropInit(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            var options = (global::Lorvazo.net.JsonTypes.SocketBulkMessageContext)context;
            var jsonSerializerOptions = context.Options;

            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[12];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.Int64>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketChannel),
                PropertyTypeInfo = options.Int64,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Id,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = "id"
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<System.Int64>(jsonSerializerOptions, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketChannel),
                PropertyTypeInfo = options.String,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Title,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Title = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Title",
                JsonPropertyName = "title"
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(jsonSerializerOptions, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketChannel),
                PropertyTypeInfo = options.String,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Description,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Description = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Description",
                JsonPropertyName = "description"
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(jsonSerializerOptions, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketChannel),
                PropertyTypeInfo = options.String,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Key,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Key = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Key",
                JsonPropertyName = "key"
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(jsonSerializerOptions, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.ChannelType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketChannel),
                PropertyTypeInfo = options.ChannelType,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Type,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Type = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = "type"
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.Enums.ChannelType>(jsonSerializerOptions, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.JsonTypes.SocketServer>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketChannel),
                PropertyTypeInfo = options.SocketServer,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).Server,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Server",
                JsonPropertyName = null
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.JsonTypes.SocketServer>(jsonSerializerOptions, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketChannel),
                PropertyTypeInfo = options.Int64Array,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).MemberIdList,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.SocketChannel)obj).MemberIdList = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MemberIdList",
                JsonPropertyName = "members"
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long[]>(jsonSerializerOptions, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketChannel),
                PropertyTypeInfo = options.IReadOnlyListIUser,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Members",
                JsonPropertyName = null
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>>(jsonSerializerOptions, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketChannel),
                PropertyTypeInfo = options.ListIUser,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "_members",
                JsonPropertyName = null
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>>(jsonSerializerOptions, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.ErrorCode?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = options.NullableErrorCode,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Error",
                JsonPropertyName = "error"
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.Enums.ErrorCode?>(jsonSerializerOptions, info9);

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Net.HttpStatusCode>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = options.HttpStatusCode,
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StatusCode",
                JsonPropertyName = null
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Net.HttpStatusCode>(jsonSerializerOptions, info10);

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = options.String,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ErrorMessage",
                JsonPropertyName = "error_message"
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(jsonSerializerOptions, info11);

            return properties;
        }

        private static void SocketChannelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.JsonTypes.SocketChannel value)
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

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketChannel>> IReadOnlyListSocketChannel
        {
            get
            {
                if (_IReadOnlyListSocketChannel == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketChannel>))) != null)
                    {
                        _IReadOnlyListSocketChannel = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketChannel>>(Options, customConverter);
                    }
                    else
                    {
                        global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketChannel>> jsonTypeInfoValues = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketChannel>>()
                        {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = SocketChannel,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = IReadOnlyListSocketChannelSerializeHandler,
                        };
                        _IReadOnlyListSocketChannel = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketChannel>, global::Lorvazo.net.JsonTypes.SocketChannel>(Options, jsonTypeInfoValues);
                    }
                }
                return _IReadOnlyListSocketChannel;
            }
        }
        private static void IReadOnlyListSocketChannelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketChannel> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            foreach (global::Lorvazo.net.JsonTypes.SocketChannel element in value)
            {
                SocketChannelSerializeHandler(writer, element);
            }
            writer.WriteEndArray();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.FriendStatus> FriendStatus
        {
            get
            {
                if (_FriendStatus == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.FriendStatus))) != null)
                    {
                        _FriendStatus = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.FriendStatus>(Options, customConverter);
                    }
                    else
                    {
                        _FriendStatus = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.FriendStatus>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.FriendStatus>(Options));
                    }
                }
                return _FriendStatus;
            }
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketDMChannel> SocketDMChannel
        {
            get
            {
                if (_SocketDMChannel == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.JsonTypes.SocketDMChannel))) != null)
                    {
                        _SocketDMChannel = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.JsonTypes.SocketDMChannel>(Options, customConverter);
                    }
                    else
                    {
                        global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketDMChannel> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketDMChannel>()
                        {
                            ObjectCreator = static () => new global::Lorvazo.net.JsonTypes.SocketDMChannel(),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = SocketDMChannelPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = SocketDMChannelSerializeHandler
                        };
                        _SocketDMChannel = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.JsonTypes.SocketDMChannel>(Options, objectInfo);
                    }
                }
                return _SocketDMChannel;
            }
        }
    }
}
