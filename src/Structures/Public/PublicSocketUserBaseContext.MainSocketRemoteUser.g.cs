namespace Lorvazo.net.Structures.Public
{
    internal partial class PublicSocketUserBaseContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MainSocketRemoteUserPropInit(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            var typedContext = (PublicSocketUserBaseContext)context;
            var options = context.Options;

            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.Main.FriendStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketRemoteUser),
                PropertyTypeInfo = typedContext.FriendStatus,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Structures.Main.MainSocketRemoteUser)obj).FriendStatus,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketRemoteUser)obj).FriendStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FriendStatus",
                JsonPropertyName = "friend_status"
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Structures.Main.MainSocketDMChannel>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketRemoteUser),
                PropertyTypeInfo = typedContext.MainSocketDMChannel,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Structures.Main.MainSocketRemoteUser)obj).Channel,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Channel",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<MainServer>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                PropertyTypeInfo = typedContext.MainServer,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Server,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Server",
                JsonPropertyName = null
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                PropertyTypeInfo = typedContext.Int64,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Id,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = "id"
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).DisplayName,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).DisplayName = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisplayName",
                JsonPropertyName = "username"
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.UserStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                PropertyTypeInfo = typedContext.UserStatus,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Status,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Status = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = "status"
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.PictureType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                PropertyTypeInfo = typedContext.PictureType,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).PictureType,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).PictureType = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PictureType",
                JsonPropertyName = "picture_type"
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.ErrorCode?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.NullableErrorCode,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = "error"
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Net.HttpStatusCode>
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
                NumberHandling = null,
                PropertyName = "StatusCode",
                JsonPropertyName = null
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage = value!,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ErrorMessage",
                JsonPropertyName = "error_message"
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

            return properties;
        }

        private static void MainSocketRemoteUserSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.Structures.Main.MainSocketRemoteUser? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_friend_status);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.FriendStatus, Default.FriendStatus);

            writer.WritePropertyName(PropName_Channel);
            MainSocketDMChannelSerializeHandler(writer, value.Channel);

            writer.WritePropertyName(PropName_Server);
            MainServerSerializeHandler(writer, value.Server);

            writer.WriteNumber(PropName_id, value.Id);

            writer.WriteString(PropName_username, value.DisplayName);

            writer.WritePropertyName(PropName_status);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Status, Default.UserStatus);

            writer.WritePropertyName(PropName_picture_type);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.PictureType, Default.PictureType);

            writer.WritePropertyName(PropName_error);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Error, Default.NullableErrorCode);

            writer.WriteString(PropName_error_message, value.ErrorMessage);

            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>> IReadOnlyListMainSocketRemoteUser
        {
            get
            {
                if (_IReadOnlyListMainSocketRemoteUser is not null)
                {
                    return _IReadOnlyListMainSocketRemoteUser;
                }

                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>))) != null)
                {
                    _IReadOnlyListMainSocketRemoteUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>(Options, customConverter);
                }
                else
                {
                    var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>
                    {
                        ObjectCreator = null,
                        KeyInfo = null,
                        ElementInfo = MainSocketRemoteUser,
                        NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                        SerializeHandler = IReadOnlyListMainSocketRemoteUserSerializeHandler
                    };

                    _IReadOnlyListMainSocketRemoteUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>, global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>(Options, collectionInfo);
                }

                return _IReadOnlyListMainSocketRemoteUser;
            }
        }

        private static void IReadOnlyListMainSocketRemoteUserSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (var item in value)
            {
                MainSocketRemoteUserSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR> FR
        {
            get
            {
                if (_FR is not null)
                {
                    return _FR;
                }

                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR))) != null)
                {
                    _FR = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR>(Options, customConverter);
                }
                else
                {
                    var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR>
                    {
                        ObjectCreator = static () => new global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR(),
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = FRPropInit,
                        ConstructorParameterMetadataInitializer = null,
                        NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                        SerializeHandler = FRSerializeHandler
                    };

                    _FR = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR>(Options, objectInfo);
                }

                return _FR;
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FRPropInit(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            var typedContext = (PublicSocketUserBaseContext)context;
            var options = context.Options;

            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR),
                PropertyTypeInfo = typedContext.Int64,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR)obj).from,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR)obj).from = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "from",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR),
                PropertyTypeInfo = typedContext.Int64,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR)obj).user_id,
                Setter = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR)obj).user_id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "user_id",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private static void FRSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteNumber(PropName_from, value.from);

            writer.WriteNumber(PropName_user_id, value.user_id);

            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]> FRArray
        {
            get
            {
                if (_FRArray is not null)
                {
                    return _FRArray;
                }

                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]))) != null)
                {
                    _FRArray = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]>(Options, customConverter);
                }
                else
                {
                    var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]>
                    {
                        ObjectCreator = null,
                        KeyInfo = null,
                        ElementInfo = FR,
                        NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                        SerializeHandler = FRArraySerializeHandler
                    };

                    _FRArray = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR>(Options, collectionInfo);
                }

                return _FRArray;
            }
        }

        private static void FRArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            int count = value.Length;
            for (int i = 0; i < count; i++)
            {
                FRSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>> ListMainSocketRemoteUser
        {
            get
            {
                if (_ListMainSocketRemoteUser is not null)
                {
                    return _ListMainSocketRemoteUser;
                }

                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>))) != null)
                {
                    _ListMainSocketRemoteUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>(Options, customConverter);
                }
                else
                {
                    var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>
                    {
                        ObjectCreator = static () => new global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>(),
                        KeyInfo = null,
                        ElementInfo = MainSocketRemoteUser,
                        NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                        SerializeHandler = ListMainSocketRemoteUserSerializeHandler
                    };

                    _ListMainSocketRemoteUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>, global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>(Options, collectionInfo);
                }

                return _ListMainSocketRemoteUser;
            }
        }

        private static void ListMainSocketRemoteUserSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            int count = value.Count;
            for (int i = 0; i < count; i++)
            {
                MainSocketRemoteUserSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
    }
}
