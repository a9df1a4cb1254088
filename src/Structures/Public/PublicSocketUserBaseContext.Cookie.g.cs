namespace Lorvazo.net.Structures.Public
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;
    using global::WebSocketSharp;
    using global::WebSocketSharp.Net;

    /// <summary>
    /// Source generated metadata optimized serialization for PublicSocketUserBase
    /// </summary>
    internal partial class PublicSocketUserBaseContext : JsonSerializerContext
    {
        private static void MainSocketAppUserSerializeHandler(Utf8JsonWriter writer, global::Lorvazo.net.Structures.Main.MainSocketAppUser? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_selected_channel, value.SelectedChannel);
            writer.WriteString(PropName_email, value.Username);
            writer.WritePropertyName(PropName_flags);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Flags, Default.UserFlag);
            writer.WritePropertyName(PropName_Server);
            MainServerSerializeHandler(writer, value.Server);
            writer.WritePropertyName(PropName_channels);
            Int64ArraySerializeHandler(writer, value.ChannelIdList);
            writer.WritePropertyName(PropName_friends);
            Int64ArraySerializeHandler(writer, value.FriendIdList);
            writer.WritePropertyName(PropName_friend_requests);
            FRArraySerializeHandler(writer, value.FriendRequestsRaw);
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

        /// <summary>
        /// The associated <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> instance for <see cref="global::WebSocketSharp.CompressionMethod"/>.
        /// </summary>
        public JsonTypeInfo<global::WebSocketSharp.CompressionMethod> CompressionMethod
        {
            get
            {
                if (_CompressionMethod == null)
                {
                    JsonConverter? customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::WebSocketSharp.CompressionMethod))) != null)
                    {
                        _CompressionMethod = JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.CompressionMethod>(Options, customConverter);
                    }
                    else
                    {
                        _CompressionMethod = JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.CompressionMethod>(Options, JsonMetadataServices.GetEnumConverter<global::WebSocketSharp.CompressionMethod>(Options));
                    }
                }

                return _CompressionMethod;
            }
        }

        /// <summary>
        /// The associated <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> instance for <see cref="global::System.Uri"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Uri> Uri
        {
            get
            {
                if (_Uri == null)
                {
                    JsonConverter? customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Uri))) != null)
                    {
                        _Uri = JsonMetadataServices.CreateValueInfo<global::System.Uri>(Options, customConverter);
                    }
                    else
                    {
                        _Uri = JsonMetadataServices.CreateValueInfo<global::System.Uri>(Options, JsonMetadataServices.UriConverter);
                    }
                }

                return _Uri;
            }
        }

        /// <summary>
        /// The associated <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> instance for <see cref="global::System.DateTime"/>.
        /// </summary>
        public JsonTypeInfo<global::System.DateTime> DateTime
        {
            get
            {
                if (_DateTime == null)
                {
                    JsonConverter? customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.DateTime))) != null)
                    {
                        _DateTime = JsonMetadataServices.CreateValueInfo<global::System.DateTime>(Options, customConverter);
                    }
                    else
                    {
                        _DateTime = JsonMetadataServices.CreateValueInfo<global::System.DateTime>(Options, JsonMetadataServices.DateTimeConverter);
                    }
                }

                return _DateTime;
            }
        }

        /// <summary>
        /// The associated <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> instance for <see cref="global::WebSocketSharp.Net.Cookie"/>.
        /// </summary>
        public JsonTypeInfo<global::WebSocketSharp.Net.Cookie> Cookie
        {
            get
            {
                if (_Cookie == null)
                {
                    JsonConverter? customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::WebSocketSharp.Net.Cookie))) != null)
                    {
                        _Cookie = JsonMetadataServices.CreateValueInfo<global::WebSocketSharp.Net.Cookie>(Options, customConverter);
                    }
                    else
                    {
                        var objectInfo = new JsonObjectInfoValues<global::WebSocketSharp.Net.Cookie>
                        {
                            ObjectCreator = static () => new global::WebSocketSharp.Net.Cookie(),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = static context => CookiePropInit(context),
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = CookieSerializeHandler
                        };

                        _Cookie = JsonMetadataServices.CreateObjectInfo<global::WebSocketSharp.Net.Cookie>(Options, objectInfo);
                    }
                }

                return _Cookie;
            }
        }

        private static JsonPropertyInfo[] CookiePropInit(JsonSerializerContext context)
        {
            var typeInfo = (PublicSocketUserBaseContext)context;
            var options = context.Options;

            var properties = new JsonPropertyInfo[14];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Comment,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Comment = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Comment",
                JsonPropertyName = null
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<global::System.Uri?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.Uri,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).CommentUri,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).CommentUri = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CommentUri",
                JsonPropertyName = null
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.Boolean,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Discard,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Discard = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Discard",
                JsonPropertyName = null
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Domain,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Domain = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Domain",
                JsonPropertyName = null
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.Boolean,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Expired,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Expired = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Expired",
                JsonPropertyName = null
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.DateTime,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Expires,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Expires = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Expires",
                JsonPropertyName = null
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.Boolean,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).HttpOnly,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).HttpOnly = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HttpOnly",
                JsonPropertyName = null
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Name,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Path,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Path = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Path",
                JsonPropertyName = null
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Port,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Port = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Port",
                JsonPropertyName = null
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            var info10 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.Boolean,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Secure,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Secure = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Secure",
                JsonPropertyName = null
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            var info11 = new JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.DateTime,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).TimeStamp,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TimeStamp",
                JsonPropertyName = null
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            var info12 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.String,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Value,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Value = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Value",
                JsonPropertyName = null
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            var info13 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::WebSocketSharp.Net.Cookie),
                PropertyTypeInfo = typeInfo.Int32,
                Converter = null,
                Getter = static obj => ((global::WebSocketSharp.Net.Cookie)obj).Version,
                Setter = static (obj, value) => ((global::WebSocketSharp.Net.Cookie)obj).Version = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Version",
                JsonPropertyName = null
            };
            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

            return properties;
        }

        private static void CookieSerializeHandler(Utf8JsonWriter writer, global::WebSocketSharp.Net.Cookie? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Comment, value.Comment);
            writer.WritePropertyName(PropName_CommentUri);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CommentUri, Default.Uri);
            writer.WriteBoolean(PropName_Discard, value.Discard);
            writer.WriteString(PropName_Domain, value.Domain);
            writer.WriteBoolean(PropName_Expired, value.Expired);
            writer.WriteString(PropName_Expires, value.Expires);
            writer.WriteBoolean(PropName_HttpOnly, value.HttpOnly);
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_Path, value.Path);
            writer.WriteString(PropName_Port, value.Port);
            writer.WriteBoolean(PropName_Secure, value.Secure);
            writer.WriteString(PropName_TimeStamp, value.TimeStamp);
            writer.WriteString(PropName_Value, value.Value);
            writer.WriteNumber(PropName_Version, value.Version);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The associated <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> instance for <see cref="global::System.Collections.Generic.IEnumerable{T}"/> where T is <see cref="global::WebSocketSharp.Net.Cookie"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IEnumerable<global::WebSocketSharp.Net.Cookie>> IEnumerableCookie
        {
            get
            {
                if (_IEnumerableCookie == null)
                {
                    JsonConverter? customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Collections.Generic.IEnumerable<global::WebSocketSharp.Net.Cookie>))) != null)
                    {
                        _IEnumerableCookie = JsonMetadataServices.CreateValueInfo<global::System.Collections.Generic.IEnumerable<global::WebSocketSharp.Net.Cookie>>(Options, customConverter);
                    }
                    else
                    {
                        var collectionInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IEnumerable<global::WebSocketSharp.Net.Cookie>>()
                        {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = Cookie,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = IEnumerableCookieSerializeHandler
                        };

                        _IEnumerableCookie = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IEnumerable<global::WebSocketSharp.Net.Cookie>, global::WebSocketSharp.Net.Cookie>(Options, collectionInfo);
                    }
                }

                return _IEnumerableCookie;
            }
        }

        private static void IEnumerableCookieSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IEnumerable<global::WebSocketSharp.Net.Cookie> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            foreach (global::WebSocketSharp.Net.Cookie value_element in value)
            {
                CookieSerializeHandler(writer, value_element);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// The associated <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> instance for <see cref="global::System.String"/>[].
        /// </summary>
        public JsonTypeInfo<global::System.String[]> StringArray
        {
            get
            {
                if (_StringArray == null)
                {
                    JsonConverter? customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.String[]))) != null)
                    {
                        _StringArray = JsonMetadataServices.CreateValueInfo<global::System.String[]>(Options, customConverter);
                    }
                    else
                    {
                        var collectionInfo = new JsonCollectionInfoValues<global::System.String[]>()
                        {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = String,
                            NumberHandling = JsonNumberHandling.Strict,
                            SerializeHandler = StringArraySerializeHandler
                        };

                        _StringArray = JsonMetadataServices.CreateArrayInfo<global::System.String>(Options, collectionInfo);
                    }
                }

                return _StringArray;
            }
        }

        private static void StringArraySerializeHandler(Utf8JsonWriter writer, global::System.String[]? value)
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
    }
}
