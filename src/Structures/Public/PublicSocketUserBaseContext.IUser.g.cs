using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Lorvazo.net.Structures.Public
{
    [JsonSerializable(typeof(Lorvazo.net.Structures.Public.PublicSocketUserBase))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Default, PropertyNamingPolicy = JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    [GeneratedCode("System.Text.Json.SourceGeneration", "6.0.8.26907")]
    internal partial class PublicSocketUserBaseContext : JsonSerializerContext
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Enums.ServerType> ServerType
        {
            get
            {
                if (this._ServerType == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.ServerType)) is JsonConverter converter)
                    {
                        _ServerType = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ServerType>(Options, converter);
                    }
                    else
                    {
                        _ServerType = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ServerType>(Options, JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.ServerType>(Options));
                    }
                }
                return this._ServerType;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<long> Int64
        {
            get
            {
                if (this._Int64 == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(long)) is JsonConverter converter)
                    {
                        _Int64 = JsonMetadataServices.CreateValueInfo<long>(Options, converter);
                    }
                    else
                    {
                        _Int64 = JsonMetadataServices.CreateValueInfo<long>(Options, JsonMetadataServices.Int64Converter);
                    }
                }
                return this._Int64;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Enums.Main.ChannelType> ChannelType
        {
            get
            {
                if (this._ChannelType == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.Main.ChannelType)) is JsonConverter converter)
                    {
                        _ChannelType = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.Main.ChannelType>(Options, converter);
                    }
                    else
                    {
                        _ChannelType = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.Main.ChannelType>(Options, JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.Main.ChannelType>(Options));
                    }
                }
                return this._ChannelType;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Enums.Main.UserFlag> UserFlag
        {
            get
            {
                if (this._UserFlag == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.Main.UserFlag)) is JsonConverter converter)
                    {
                        _UserFlag = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.Main.UserFlag>(Options, converter);
                    }
                    else
                    {
                        _UserFlag = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.Main.UserFlag>(Options, JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.Main.UserFlag>(Options));
                    }
                }
                return this._UserFlag;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>> IReadOnlyListMainSocketChannel
        {
            get
            {
                if (this._IReadOnlyListMainSocketChannel == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>)) is JsonConverter converter)
                    {
                        _IReadOnlyListMainSocketChannel = JsonMetadataServices.CreateValueInfo<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>>(Options, converter);
                    }
                    else
                    {
                        JsonCollectionInfoValues<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>> collectionInfo = new JsonCollectionInfoValues<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>>()
                        {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = MainSocketChannel,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = IReadOnlyListMainSocketChannelSerializeHandler
                        };
                        _IReadOnlyListMainSocketChannel = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>, global::Lorvazo.net.Structures.Main.MainSocketChannel>(Options, collectionInfo);
                    }
                }
                return this._IReadOnlyListMainSocketChannel;
            }
        }

        private static void IReadOnlyListMainSocketChannelSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::Lorvazo.net.Structures.Main.MainSocketChannel elementValue in value)
            {
                MainSocketChannelSerializeHandler(writer, elementValue);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Enums.Main.FriendStatus> FriendStatus
        {
            get
            {
                if (this._FriendStatus == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.Main.FriendStatus)) is JsonConverter converter)
                    {
                        _FriendStatus = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.Main.FriendStatus>(Options, converter);
                    }
                    else
                    {
                        _FriendStatus = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.Main.FriendStatus>(Options, JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.Main.FriendStatus>(Options));
                    }
                }
                return this._FriendStatus;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<long[]> Int64Array
        {
            get
            {
                if (this._Int64Array == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(long[])) is JsonConverter converter)
                    {
                        _Int64Array = JsonMetadataServices.CreateValueInfo<long[]>(Options, converter);
                    }
                    else
                    {
                        JsonCollectionInfoValues<long[]> collectionInfo = new JsonCollectionInfoValues<long[]>()
                        {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = Int64,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = Int64ArraySerializeHandler
                        };
                        _Int64Array = JsonMetadataServices.CreateArrayInfo<long>(Options, collectionInfo);
                    }
                }
                return this._Int64Array;
            }
        }

        private static void Int64ArraySerializeHandler(Utf8JsonWriter writer, long[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                writer.WriteNumberValue(value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Enums.UserStatus> UserStatus
        {
            get
            {
                if (this._UserStatus == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.UserStatus)) is JsonConverter converter)
                    {
                        _UserStatus = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.UserStatus>(Options, converter);
                    }
                    else
                    {
                        _UserStatus = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.UserStatus>(Options, JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.UserStatus>(Options));
                    }
                }
                return this._UserStatus;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Enums.PictureType> PictureType
        {
            get
            {
                if (this._PictureType == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.PictureType)) is JsonConverter converter)
                    {
                        _PictureType = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.PictureType>(Options, converter);
                    }
                    else
                    {
                        _PictureType = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.PictureType>(Options, JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.PictureType>(Options));
                    }
                }
                return this._PictureType;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Interfaces.IUser> IUser
        {
            get
            {
                if (this._IUser == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Interfaces.IUser)) is JsonConverter converter)
                    {
                        _IUser = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Interfaces.IUser>(Options, converter);
                    }
                    else
                    {
                        JsonObjectInfoValues<global::Lorvazo.net.Interfaces.IUser> objectInfo = new JsonObjectInfoValues<global::Lorvazo.net.Interfaces.IUser>()
                        {
                            ObjectCreator = null,
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = IUserPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = IUserSerializeHandler
                        };

                        _IUser = JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Interfaces.IUser>(Options, objectInfo);
                    }
                }

                return this._IUser;
            }
        }

        private static JsonPropertyInfo[] IUserPropInit(JsonSerializerContext context)
        {
            PublicSocketUserBaseContext? typedContext = (PublicSocketUserBaseContext) context;
            JsonSerializerOptions? options = context.Options;

            JsonPropertyInfo[] propertyInfos = new JsonPropertyInfo[4];

            JsonPropertyInfoValues<long>? propInit0 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Lorvazo.net.Interfaces.IUser),
                PropertyTypeInfo = typedContext.Int64,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Interfaces.IUser) obj).Id,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null
            };
            propertyInfos[0] = JsonMetadataServices.CreatePropertyInfo<long>(options!, propInit0);

            JsonPropertyInfoValues<string>? propInit1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Lorvazo.net.Interfaces.IUser),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Interfaces.IUser) obj).DisplayName,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisplayName",
                JsonPropertyName = null
            };
            propertyInfos[1] = JsonMetadataServices.CreatePropertyInfo<string>(options!, propInit1);

            JsonPropertyInfoValues<global::Lorvazo.net.Enums.UserStatus>? propInit2 = new JsonPropertyInfoValues<global::Lorvazo.net.Enums.UserStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Lorvazo.net.Interfaces.IUser),
                PropertyTypeInfo = typedContext.UserStatus,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Interfaces.IUser) obj).Status,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null
            };
            propertyInfos[2] = JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.Enums.UserStatus>(options!, propInit2);

            JsonPropertyInfoValues<global::Lorvazo.net.Enums.PictureType>? propInit3 = new JsonPropertyInfoValues<global::Lorvazo.net.Enums.PictureType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Lorvazo.net.Interfaces.IUser),
                PropertyTypeInfo = typedContext.PictureType,
                Converter = null,
                Getter = static obj => ((global::Lorvazo.net.Interfaces.IUser) obj).PictureType,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PictureType",
                JsonPropertyName = null
            };
            propertyInfos[3] = JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.Enums.PictureType>(options!, propInit3);

            return propertyInfos;
        }

        private static void IUserSerializeHandler(Utf8JsonWriter writer, global::Lorvazo.net.Interfaces.IUser value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteNumber(PropName_Id, value.Id);
            writer.WriteString(PropName_DisplayName, value.DisplayName);
            writer.WritePropertyName(PropName_Status);
            JsonSerializer.Serialize(writer, value.Status, Default.UserStatus);
            writer.WritePropertyName(PropName_PictureType);
            JsonSerializer.Serialize(writer, value.PictureType, Default.PictureType);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>> IReadOnlyListIUser
        {
            get
            {
                if (this._IReadOnlyListIUser == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>)) is JsonConverter converter)
                    {
                        _IReadOnlyListIUser = JsonMetadataServices.CreateValueInfo<IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>>(Options, converter);
                    }
                    else
                    {
                        JsonCollectionInfoValues<IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>> collectionInfo = new JsonCollectionInfoValues<IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>>()
                        {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = IUser,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = IReadOnlyListIUserSerializeHandler
                        };
                        _IReadOnlyListIUser = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>, global::Lorvazo.net.Interfaces.IUser>(Options, collectionInfo);
                    }
                }
                return this._IReadOnlyListIUser;
            }
        }

        private static void IReadOnlyListIUserSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::Lorvazo.net.Interfaces.IUser> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::Lorvazo.net.Interfaces.IUser elementValue in value)
            {
                IUserSerializeHandler(writer, elementValue);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<List<global::Lorvazo.net.Interfaces.IUser>> ListIUser
        {
            get
            {
                if (this._ListIUser == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(List<global::Lorvazo.net.Interfaces.IUser>)) is JsonConverter converter)
                    {
                        _ListIUser = JsonMetadataServices.CreateValueInfo<List<global::Lorvazo.net.Interfaces.IUser>>(Options, converter);
                    }
                    else
                    {
                        JsonCollectionInfoValues<List<global::Lorvazo.net.Interfaces.IUser>> collectionInfo = new JsonCollectionInfoValues<List<global::Lorvazo.net.Interfaces.IUser>>()
                        {
                            ObjectCreator = () => new List<global::Lorvazo.net.Interfaces.IUser>(),
                            KeyInfo = null,
                            ElementInfo = IUser,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = ListIUserSerializeHandler
                        };
                        _ListIUser = JsonMetadataServices.CreateListInfo<List<global::Lorvazo.net.Interfaces.IUser>, global::Lorvazo.net.Interfaces.IUser>(Options, collectionInfo);
                    }
                }
                return this._ListIUser;
            }
        }

        private static void ListIUserSerializeHandler(Utf8JsonWriter writer, List<global::Lorvazo.net.Interfaces.IUser> value)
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

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode> ErrorCode
        {
            get
            {
                if (this._ErrorCode == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.ErrorCode)) is JsonConverter converter)
                    {
                        _ErrorCode = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ErrorCode>(Options, converter);
                    }
                    else
                    {
                        _ErrorCode = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ErrorCode>(Options, JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.ErrorCode>(Options));
                    }
                }
                return this._ErrorCode;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode?> NullableErrorCode
        {
            get
            {
                if (this._NullableErrorCode == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.ErrorCode?)) is JsonConverter converter)
                    {
                        _NullableErrorCode = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ErrorCode?>(Options, converter);
                    }
                    else
                    {
                        _NullableErrorCode = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ErrorCode?>(Options, JsonMetadataServices.GetNullableConverter<global::Lorvazo.net.Enums.ErrorCode>(ErrorCode));
                    }
                }
                return this._NullableErrorCode;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<HttpStatusCode> HttpStatusCode
        {
            get
            {
                if (this._HttpStatusCode == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(HttpStatusCode)) is JsonConverter converter)
                    {
                        _HttpStatusCode = JsonMetadataServices.CreateValueInfo<HttpStatusCode>(Options, converter);
                    }
                    else
                    {
                        _HttpStatusCode = JsonMetadataServices.CreateValueInfo<HttpStatusCode>(Options, JsonMetadataServices.GetEnumConverter<HttpStatusCode>(Options));
                    }
                }
                return this._HttpStatusCode;
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketDMChannel> MainSocketDMChannel
        {
            get
            {
                if (this._MainSocketDMChannel == null)
                {
                    if (Options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Structures.Main.MainSocketDMChannel)) is JsonConverter converter)
                    {
                        _MainSocketDMChannel = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Structures.Main.MainSocketDMChannel>(Options, converter);
                    }
                    else
                    {
                        JsonObjectInfoValues<global::Lorvazo.net.Structures.Main.MainSocketDMChannel> objectInfo = new JsonObjectInfoValues<global::Lorvazo.net.Structures.Main.MainSocketDMChannel>()
                        {
                            ObjectCreator = () => new global::Lorvazo.net.Structures.Main.MainSocketDMChannel(),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = MainSocketDMChannelPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = MainSocketDMChannelSerializeHandler
                        };
                        _MainSocketDMChannel = JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Structures.Main.MainSocketDMChannel>(Options, objectInfo);
                    }
                }

                return this._MainSocketDMChannel;
            }
        }
    }
}
