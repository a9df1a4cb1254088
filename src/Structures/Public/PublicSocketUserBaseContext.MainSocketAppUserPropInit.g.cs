#pragma warning disable CS8669

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using Lorvazo.net.Enums;
using Lorvazo.net.Enums.Main;
using Lorvazo.net.JsonTypes.BaseTypes;
using Lorvazo.net.Structures.Main;

namespace Lorvazo.net.Structures.Public
{
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Default,
        DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    [JsonSerializable(typeof(global::Lorvazo.net.Structures.Public.PublicSocketUserBase))]
    [GeneratedCode("System.Text.Json.SourceGeneration", "6.0.8.26907")]
    internal partial class PublicSocketUserBaseContext : JsonSerializerContext
    {
        private static JsonPropertyInfo[] MainSocketAppUserPropInit(JsonSerializerContext context)
        {
            PublicSocketUserBaseContext typedContext = (PublicSocketUserBaseContext)context;
            JsonSerializerOptions options = context.Options;

            JsonPropertyInfo[] properties = new JsonPropertyInfo[21];

            JsonPropertyInfoValues<long>
                info0 =
                new JsonPropertyInfoValues<long>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo =
                        typedContext.Int64, Converter = null,
                    Getter    = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).SelectedChannel,
                    Setter    = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).SelectedChannel = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "SelectedChannel",
                    JsonPropertyName = "selected_channel"
                };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<long>(options, info0);



            JsonPropertyInfoValues<string>
                info1 =
                new JsonPropertyInfoValues<string>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo =
                        typedContext.String, Converter = null,
                    Getter    = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).Username,
                    Setter    = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).Username = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "Username", JsonPropertyName = "email"
                };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);


            JsonPropertyInfoValues<global::Lorvazo.net.Enums.Main.UserFlag>
                info2 =
                new JsonPropertyInfoValues<global::Lorvazo.net.Enums.Main.UserFlag>()
                {
                    IsProperty    = true, IsPublic                                                  = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo = typedContext
                    .UserFlag,
                    Converter      = null,
                    Getter =
                        static obj => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).Flags, Setter =
                        static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).Flags = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "Flags",
                    JsonPropertyName = "flags"
                };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.Enums.Main.UserFlag>(options, info2);


            JsonPropertyInfoValues<global::MainServer>
                info3 =
                new JsonPropertyInfoValues<global::MainServer>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo = typedContext
                    .MainServer,
                    Converter      = null,
                    Getter =
                        static obj => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).Server, Setter =
                        null, IgnoreCondition = null, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "Server",
                    JsonPropertyName = null
                };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::MainServer>(options, info3);


            JsonPropertyInfoValues<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>>
                info4 =
                new JsonPropertyInfoValues<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>>()
                {
                    IsProperty = true, IsPublic = true, IsVirtual = false,
                    DeclaringType =
                        typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo = typedContext.IReadOnlyListMainSocketChannel,
                    Converter        = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false,
                    IsExtensionData  = false, NumberHandling = null, PropertyName = "Channels", JsonPropertyName = null
                };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>>(options, info4);


            JsonPropertyInfoValues<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>
                info5 =
                new JsonPropertyInfoValues<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>()
                {
                    IsProperty = true, IsPublic = true, IsVirtual = false,
                    DeclaringType =
                        typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo = typedContext.IReadOnlyListMainSocketRemoteUser,
                    Converter        = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false,
                    IsExtensionData  = false, NumberHandling = null, PropertyName = "FriendRequests", JsonPropertyName = null
                };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>(options, info5);


            JsonPropertyInfoValues<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>
                info6 =
                new JsonPropertyInfoValues<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>()
                {
                    IsProperty = true, IsPublic = true, IsVirtual = false,
                    DeclaringType =
                        typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo = typedContext.IReadOnlyListMainSocketRemoteUser,
                    Converter        = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false,
                    IsExtensionData  = false, NumberHandling = null, PropertyName = "Friends", JsonPropertyName = null
                };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>(options, info6);


            JsonPropertyInfoValues<long[]>
                info7 =
                new JsonPropertyInfoValues<long[]>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo =
                        typedContext.Int64Array, Converter = null,
                    Getter    = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).ChannelIdList,
                    Setter    = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).ChannelIdList = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "ChannelIdList", JsonPropertyName = "channels"
                };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<long[]>(options, info7);


            JsonPropertyInfoValues<long[]>
                info8 =
                new JsonPropertyInfoValues<long[]>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo =
                        typedContext.Int64Array, Converter = null,
                    Getter    = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).FriendIdList,
                    Setter    = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).FriendIdList = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "FriendIdList", JsonPropertyName = "friends"
                };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<long[]>(options, info8);


            JsonPropertyInfoValues<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]>
                info9 =
                new JsonPropertyInfoValues<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]>()
                {
                    IsProperty = true, IsPublic = true, IsVirtual = false,
                    DeclaringType =
                        typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo = typedContext.FRArray, Converter = null,
                    Getter =
                        static obj => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).FriendRequestsRaw, Setter =
                        static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketAppUser)obj).FriendRequestsRaw = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "FriendRequestsRaw",
                    JsonPropertyName = "friend_requests"
                };
            properties[9] = JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]>(options, info9);


            JsonPropertyInfoValues<System.Collections.Generic.List<Lorvazo.net.Structures.Main.MainSocketChannel>>
                info10 =
                new JsonPropertyInfoValues<System.Collections.Generic.List<Lorvazo.net.Structures.Main.MainSocketChannel>>()
                {
                    IsProperty = false, IsPublic = false, IsVirtual = false,
                    DeclaringType =
                        typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo = typedContext.ListMainSocketChannel,
                    Converter        = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false,
                    IsExtensionData  = false, NumberHandling = null, PropertyName = "_Channels", JsonPropertyName = null
                };
            properties[10] = JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.List<Lorvazo.net.Structures.Main.MainSocketChannel>>(options, info10);


            JsonPropertyInfoValues<System.Collections.Generic.List<Lorvazo.net.Structures.Main.MainSocketRemoteUser>>
                info11 =
                new JsonPropertyInfoValues<System.Collections.Generic.List<Lorvazo.net.Structures.Main.MainSocketRemoteUser>>()
                {
                    IsProperty = false, IsPublic = false, IsVirtual = false,
                    DeclaringType =
                        typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo = typedContext.ListMainSocketRemoteUser,
                    Converter        = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false,
                    IsExtensionData  = false, NumberHandling = null, PropertyName = "_Friends", JsonPropertyName = null
                };
            properties[11] = JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.List<Lorvazo.net.Structures.Main.MainSocketRemoteUser>>(options, info11);


            JsonPropertyInfoValues<System.Collections.Generic.List<Lorvazo.net.Structures.Main.MainSocketRemoteUser>>
                info12 =
                new JsonPropertyInfoValues<System.Collections.Generic.List<Lorvazo.net.Structures.Main.MainSocketRemoteUser>>()
                {
                    IsProperty = false, IsPublic = false, IsVirtual = false,
                    DeclaringType =
                        typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser),
                    PropertyTypeInfo = typedContext.ListMainSocketRemoteUser,
                    Converter        = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false,
                    IsExtensionData  = false, NumberHandling = null, PropertyName = "_FriendRequests", JsonPropertyName = null
                };
            properties[12] = JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.List<Lorvazo.net.Structures.Main.MainSocketRemoteUser>>(options, info12);


            JsonPropertyInfoValues<global::MainServer>
                info13 =
                new JsonPropertyInfoValues<global::MainServer>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                    PropertyTypeInfo =
                        typedContext
                            .MainServer,
                    Converter      = null,
                    Getter =
                        static obj => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Server, Setter =
                        null, IgnoreCondition = null, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "Server",
                    JsonPropertyName = null
                };
            properties[13] = JsonMetadataServices.CreatePropertyInfo<global::MainServer>(options, info13);


            JsonPropertyInfoValues<long>
                info14 =
                new JsonPropertyInfoValues<long>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                    PropertyTypeInfo =
                        typedContext.Int64, Converter = null,
                    Getter    = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Id,
                    Setter    = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Id = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "Id", JsonPropertyName = "id"
                };
            properties[14] = JsonMetadataServices.CreatePropertyInfo<long>(options, info14);


            JsonPropertyInfoValues<string>
                info15 =
                new JsonPropertyInfoValues<string>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                    PropertyTypeInfo =
                        typedContext.String, Converter = null,
                    Getter    = static obj => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).DisplayName,
                    Setter    = static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).DisplayName = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "DisplayName", JsonPropertyName = "username"
                };
            properties[15] = JsonMetadataServices.CreatePropertyInfo<string>(options, info15);



            JsonPropertyInfoValues<global::Lorvazo.net.Enums.UserStatus>
                info16 =
                new JsonPropertyInfoValues<global::Lorvazo.net.Enums.UserStatus>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                    PropertyTypeInfo =
                        typedContext
                            .UserStatus, Converter = null,
                    Getter =
                        static obj => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Status, Setter =
                        static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).Status = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "Status", JsonPropertyName = "status"
                };
            properties[16] = JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.Enums.UserStatus>(options, info16);

            JsonPropertyInfoValues<global::Lorvazo.net.Enums.PictureType>
                info17 =
                new JsonPropertyInfoValues<global::Lorvazo.net.Enums.PictureType>()
                {
                    IsProperty    = true, IsPublic                                    = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.Structures.Main.MainSocketUserBase),
                    PropertyTypeInfo =
                        typedContext
                            .PictureType,
                    Converter      = null,
                    Getter =
                        static obj => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).PictureType, Setter =
                        static (obj, value) => ((global::Lorvazo.net.Structures.Main.MainSocketUserBase)obj).PictureType = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "PictureType",
                    JsonPropertyName = "picture_type"
                };
            properties[17] = JsonMetadataServices
                                 .CreatePropertyInfo<global::Lorvazo.net.Enums.PictureType
                                 >(options, info17);

            JsonPropertyInfoValues<global::Lorvazo.net.Enums.ErrorCode?>
                info18 =
                new JsonPropertyInfoValues<global::Lorvazo.net.Enums.ErrorCode?>()
                {
                    IsProperty    = true, IsPublic                                             = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                    PropertyTypeInfo =
                        typedContext
                            .NullableErrorCode,
                    Converter      = null,
                    Getter =
                        static obj => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error, Setter =
                        static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).Error = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "Error",
                    JsonPropertyName = "error"
                };
            properties[18] = JsonMetadataServices
                                 .CreatePropertyInfo<global::Lorvazo.net.Enums.ErrorCode?
                                 >(options, info18);


            JsonPropertyInfoValues<System.Net.HttpStatusCode>
                info19 =
                new JsonPropertyInfoValues<System.Net.HttpStatusCode>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                    PropertyTypeInfo =
                        typedContext
                            .HttpStatusCode,
                    Converter      = null,
                    Getter         = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always,
                    HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "StatusCode", JsonPropertyName = null
                };
            properties[19] = JsonMetadataServices
                                 .CreatePropertyInfo<System.Net.HttpStatusCode
                                 >(options, info19);


            JsonPropertyInfoValues<string>
                info20 =
                new JsonPropertyInfoValues<string>()
                {
                    IsProperty    = true, IsPublic = true, IsVirtual = false,
                    DeclaringType = typeof(global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP),
                    PropertyTypeInfo =
                        typedContext.String, Converter = null,
                    Getter    = static obj => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage,
                    Setter    = static (obj, value) => ((global::Lorvazo.net.JsonTypes.BaseTypes.IncomingHTTP)obj).ErrorMessage = value, IgnoreCondition = null,
                    HasJsonInclude = true, IsExtensionData = false, NumberHandling = null, PropertyName = "ErrorMessage", JsonPropertyName = "error_message"
                };
            properties[20] = JsonMetadataServices.CreatePropertyInfo<string>(options, info20);


            return properties;
        }

    }
}
