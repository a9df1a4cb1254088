namespace Lorvazo.net.JsonTypes {
    using global::Lorvazo.net.Enums;
    using global::Lorvazo.net.Interfaces;
    using global::Lorvazo.net.JsonTypes.BaseTypes;
    using System;
    using StjJsonSerializer = global::System.Text.Json.JsonSerializer;
    using StjJsonSerializerContext = global::System.Text.Json.Serialization.JsonSerializerContext;
    using StjJsonSerializerException = global::System.Text.Json.JsonException;
    
    
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(SocketBulkMessage))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(SocketAppUser))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode=global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy=global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, WriteIndented=false, DefaultIgnoreCondition=global::System.Text.Json.Serialization.JsonIgnoreCondition.Never)]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "6.0.8.11501")]
    internal partial class SocketBulkMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<SocketBulkMessage> SocketBulkMessage {
            get {
                if ((this._SocketBulkMessage == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.JsonTypes.SocketBulkMessage))))) {
                            this._SocketBulkMessage = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<Lorvazo.net.JsonTypes.SocketBulkMessage>(this.Options, customConverter);
                        }
                        else {
                            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketBulkMessage> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketBulkMessage> {
                                ObjectCreator = static () => new global::Lorvazo.net.JsonTypes.SocketBulkMessage(),
                                ObjectWithParameterizedConstructorCreator = null,
                                PropertyMetadataInitializer = static context => SocketBulkMessagePropInit(context),
                                ConstructorParameterMetadataInitializer = null,
                                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                                SerializeHandler = global::Lorvazo.net.JsonTypes.SocketBulkMessageContext.SocketBulkMessageSerializeHandler,
                            };
                            this._SocketBulkMessage = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.JsonTypes.SocketBulkMessage>(this.Options, objectInfo);
                        }
                    }
                    else {
                        global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketBulkMessage> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketBulkMessage> {
                            ObjectCreator = static () => new global::Lorvazo.net.JsonTypes.SocketBulkMessage(),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = static context => SocketBulkMessagePropInit(context),
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = global::Lorvazo.net.JsonTypes.SocketBulkMessageContext.SocketBulkMessageSerializeHandler,
                        };
                        this._SocketBulkMessage = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.JsonTypes.SocketBulkMessage>(this.Options, objectInfo);
                    }
                }
                return this._SocketBulkMessage;
            }
        }
        
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SocketBulkMessagePropInit(global::System.Text.Json.Serialization.JsonSerializerContext context) {
            global::Lorvazo.net.JsonTypes.SocketBulkMessageContext typedContext = ((global::Lorvazo.net.JsonTypes.SocketBulkMessageContext)(context));
            global::System.Text.Json.JsonSerializerOptions options = context.Options;
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];
            // Messages
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.JsonTypes.SocketMessage[]> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.JsonTypes.SocketMessage[]> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketBulkMessage),
                PropertyTypeInfo = typedContext.SocketMessageArray,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketBulkMessage)obj).Messages,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.SocketBulkMessage)obj).Messages = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Messages",
                JsonPropertyName = "messages",
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Error
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.ErrorCode?> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.ErrorCode?> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.NullableErrorCode,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = "error",
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // StatusCode
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Net.HttpStatusCode> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Net.HttpStatusCode> {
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
                JsonPropertyName = null,
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // ErrorMessage
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage,
                Setter = static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ErrorMessage",
                JsonPropertyName = "error_message",
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            return properties;
        }
        
        private static void SocketBulkMessageSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.JsonTypes.SocketBulkMessage? value) {
            if ((value == null)) {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_messages);
            global::Lorvazo.net.JsonTypes.SocketBulkMessageContext.SocketMessageArraySerializeHandler(writer, value.Messages);
            writer.WritePropertyName(PropName_error);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Error, Default.NullableErrorCode);
            writer.WriteString(PropName_error_message, value.ErrorMessage);
            writer.WriteEndObject();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketServer>> IReadOnlyListSocketServer {
            get {
                if ((this._IReadOnlyListSocketServer == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketServer>))))) {
                            this._IReadOnlyListSocketServer = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.Generic.IReadOnlyList<Lorvazo.net.JsonTypes.SocketServer>>(this.Options, customConverter);
                        }
                        else {
                            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketServer>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketServer>> {
                                ObjectCreator = null,
                                KeyInfo = null,
                                ElementInfo = this.SocketServer,
                                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                                SerializeHandler = IReadOnlyListSocketServerSerializeHandler,
                            };
                            this._IReadOnlyListSocketServer = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<Lorvazo.net.JsonTypes.SocketServer>, Lorvazo.net.JsonTypes.SocketServer>(this.Options, collectionInfo);
                        }
                    }
                    else {
                        global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketServer>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.JsonTypes.SocketServer>> {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = this.SocketServer,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = IReadOnlyListSocketServerSerializeHandler,
                        };
                        this._IReadOnlyListSocketServer = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<Lorvazo.net.JsonTypes.SocketServer>, Lorvazo.net.JsonTypes.SocketServer>(this.Options, collectionInfo);
                    }
                }
                return this._IReadOnlyListSocketServer;
            }
        }
        
        private static void IReadOnlyListSocketServerSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<Lorvazo.net.JsonTypes.SocketServer>? value) {
            if ((value == null)) {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            foreach (SocketServer element in value) {
                SocketServerSerializeHandler(writer, element);
            }
            writer.WriteEndArray();
        }
        
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketServer[]> SocketServerArray {
            get {
                if ((this._SocketServerArray == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.JsonTypes.SocketServer[]))))) {
                            this._SocketServerArray = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.JsonTypes.SocketServer[]>(this.Options, customConverter);
                        }
                        else {
                            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Lorvazo.net.JsonTypes.SocketServer[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Lorvazo.net.JsonTypes.SocketServer[]> {
                                ObjectCreator = null,
                                KeyInfo = null,
                                ElementInfo = this.SocketServer,
                                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                                SerializeHandler = SocketServerArraySerializeHandler,
                            };
                            this._SocketServerArray = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Lorvazo.net.JsonTypes.SocketServer>(this.Options, collectionInfo);
                        }
                    }
                    else {
                        global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Lorvazo.net.JsonTypes.SocketServer[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Lorvazo.net.JsonTypes.SocketServer[]> {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = this.SocketServer,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = SocketServerArraySerializeHandler,
                        };
                        this._SocketServerArray = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Lorvazo.net.JsonTypes.SocketServer>(this.Options, collectionInfo);
                    }
                }
                return this._SocketServerArray;
            }
        }
        
        private static void SocketServerArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.JsonTypes.SocketServer[]? value) {
            if ((value == null)) {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; (i < value.Length); i++) {
                SocketServerSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.ChannelType> ChannelType {
            get {
                if ((this._ChannelType == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.ChannelType))))) {
                            this._ChannelType = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ChannelType>(this.Options, customConverter);
                        }
                        else {
                            this._ChannelType = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ChannelType>(this.Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.ChannelType>(this.Options));
                        }
                    }
                    else {
                        this._ChannelType = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ChannelType>(this.Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.ChannelType>(this.Options));
                    }
                }
                return this._ChannelType;
            }
        }
        
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long[]> Int64Array {
            get {
                if ((this._Int64Array == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(long[]))))) {
                            this._Int64Array = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<long[]>(this.Options, customConverter);
                        }
                        else {
                            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<long[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<long[]> {
                                ObjectCreator = null,
                                KeyInfo = null,
                                ElementInfo = this.Int64,
                                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                                SerializeHandler = Int64ArraySerializeHandler,
                            };
                            this._Int64Array = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::System.Int64>(this.Options, collectionInfo);
                        }
                    }
                    else {
                        global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<long[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<long[]> {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = this.Int64,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = Int64ArraySerializeHandler,
                        };
                        this._Int64Array = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::System.Int64>(this.Options, collectionInfo);
                    }
                }
                return this._Int64Array;
            }
        }
        
        private static void Int64ArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, long[]? value) {
            if ((value == null)) {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; (i < value.Length); i++) {
                writer.WriteNumberValue(value[i]);
            }
            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.UserStatus> UserStatus {
            get {
                if ((this._UserStatus == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.UserStatus))))) {
                            this._UserStatus = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.UserStatus>(this.Options, customConverter);
                        }
                        else {
                            this._UserStatus = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.UserStatus>(this.Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.UserStatus>(this.Options));
                        }
                    }
                    else {
                        this._UserStatus = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.UserStatus>(this.Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.UserStatus>(this.Options));
                    }
                }
                return this._UserStatus;
            }
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.PictureType> PictureType {
            get {
                if ((this._PictureType == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.PictureType))))) {
                            this._PictureType = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.PictureType>(this.Options, customConverter);
                        }
                        else {
                            this._PictureType = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.PictureType>(this.Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.PictureType>(this.Options));
                        }
                    }
                    else {
                        this._PictureType = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.PictureType>(this.Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.PictureType>(this.Options));
                    }
                }
                return this._PictureType;
            }
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.UserFlag> UserFlag {
            get {
                if ((this._UserFlag == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.UserFlag))))) {
                            this._UserFlag = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.UserFlag>(this.Options, customConverter);
                        }
                        else {
                            this._UserFlag = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.UserFlag>(this.Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.UserFlag>(this.Options));
                        }
                    }
                    else {
                        this._UserFlag = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.UserFlag>(this.Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.UserFlag>(this.Options));
                    }
                }
                return this._UserFlag;
            }
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Interfaces.IUser> IUser {
            get {
                if ((this._IUser == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Interfaces.IUser))))) {
                            this._IUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Interfaces.IUser>(this.Options, customConverter);
                        }
                        else {
                            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.Interfaces.IUser> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.Interfaces.IUser> {
                                ObjectCreator = null,
                                ObjectWithParameterizedConstructorCreator = null,
                                PropertyMetadataInitializer = static context => IUserPropInit(context),
                                ConstructorParameterMetadataInitializer = null,
                                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                                SerializeHandler = IUserSerializeHandler,
                            };
                            this._IUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Interfaces.IUser>(this.Options, objectInfo);
                        }
                    }
                    else {
                        global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.Interfaces.IUser> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.Interfaces.IUser> {
                            ObjectCreator = null,
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = static context => IUserPropInit(context),
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = IUserSerializeHandler,
                        };
                        this._IUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Interfaces.IUser>(this.Options, objectInfo);
                    }
                }
                return this._IUser;
            }
        }
        
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IUserPropInit(global::System.Text.Json.Serialization.JsonSerializerContext context) {
            global::Lorvazo.net.JsonTypes.SocketBulkMessageContext typedContext = ((global::Lorvazo.net.JsonTypes.SocketBulkMessageContext)(context));
            global::System.Text.Json.JsonSerializerOptions options = context.Options;
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];
            // Id
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Lorvazo.net.Interfaces.IUser),
                PropertyTypeInfo = typedContext.Int64,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Interfaces.IUser)obj).Id,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Username
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Lorvazo.net.Interfaces.IUser),
                PropertyTypeInfo = typedContext.String,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Interfaces.IUser)obj).Username,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Username",
                JsonPropertyName = null,
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Status
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.UserStatus> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.UserStatus> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Lorvazo.net.Interfaces.IUser),
                PropertyTypeInfo = typedContext.UserStatus,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Interfaces.IUser)obj).Status,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null,
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // PictureType
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.PictureType> info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.PictureType> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Lorvazo.net.Interfaces.IUser),
                PropertyTypeInfo = typedContext.PictureType,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Interfaces.IUser)obj).PictureType,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PictureType",
                JsonPropertyName = null,
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Flags
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.UserFlag> info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.UserFlag> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Lorvazo.net.Interfaces.IUser),
                PropertyTypeInfo = typedContext.UserFlag,
                Converter = null,
                Getter = static (obj) => ((global::Lorvazo.net.Interfaces.IUser)obj).Flags,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Flags",
                JsonPropertyName = null,
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            return properties;
        }
        
        private static void IUserSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.Interfaces.IUser? value) {
            if ((value == null)) {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteNumber(PropName_id, value.Id);
            writer.WriteString(PropName_username, value.Username);
            writer.WritePropertyName(PropName_status);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Status, Default.UserStatus);
            writer.WritePropertyName(PropName_pictureType);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.PictureType, Default.PictureType);
            writer.WritePropertyName(PropName_flags);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Flags, Default.UserFlag);
            writer.WriteEndObject();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>> IReadOnlyListIUser {
            get {
                if ((this._IReadOnlyListIUser == null)) {
                    if ((this.Options.Converters.Count > 0)) {
                        global::System.Text.Json.Serialization.JsonConverter customConverter;
                        if ((null != (customConverter = this.GetRuntimeProvidedCustomConverter(typeof(global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>))))) {
                            this._IReadOnlyListIUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.Generic.IReadOnlyList<Lorvazo.net.Interfaces.IUser>>(this.Options, customConverter);
                        }
                        else {
                            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>> {
                                ObjectCreator = null,
                                KeyInfo = null,
                                ElementInfo = this.IUser,
                                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                                SerializeHandler = IReadOnlyListIUserSerializeHandler,
                            };
                            this._IReadOnlyListIUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>, Lorvazo.net.Interfaces.IUser>(this.Options, collectionInfo);
                        }
                    }
                    else {
                        global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>> {
                            ObjectCreator = null,
                            KeyInfo = null,
                            ElementInfo = this.IUser,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = IReadOnlyListIUserSerializeHandler,
                        };
                        this._IReadOnlyListIUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>, Lorvazo.net.Interfaces.IUser>(this.Options, collectionInfo);
                    }
                }
                return this._IReadOnlyListIUser;
            }
        }
        
        private static void IReadOnlyListIUserSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>? value) {
            if ((value == null)) {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            foreach (IUser element in value) {
                IUserSerializeHandler(writer, element);
            }
            writer.WriteEndArray();
        }
    }
}
