#pragma warning disable 219, 162

using Lorvazo.net.Enums;
using Lorvazo.net.Interfaces;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System;


namespace Lorvazo.net.JsonTypes
{
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Lorvazo.net.JsonTypes.SocketBulkMessage))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Lorvazo.net.JsonTypes.SocketAppUser))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, WriteIndented = false, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "6.0.8.11501")]
    internal partial class SocketBulkMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? _String;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.Branch>? _Branch;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketServer>? _SocketServer;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>? _Int64;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong>? _UInt64;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>? _Boolean;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode>? _ErrorCode;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode?>? _NullableErrorCode;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.HttpStatusCode>? _HttpStatusCode;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.File>? _File;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.File[]>? _FileArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketMessage>? _SocketMessage;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketMessage[]>? _SocketMessageArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketBulkMessage>? _SocketBulkMessage;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<SocketServer>>? _IReadOnlyListSocketServer;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketServer[]>? _SocketServerArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.ChannelType>? _ChannelType;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long[]>? _Int64Array;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.UserStatus>? _UserStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.PictureType>? _PictureType;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.UserFlag>? _UserFlag;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Interfaces.IUser>? _IUser;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>>? _IReadOnlyListIUser;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>>? _ListIUser;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketChannel>? _SocketChannel;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<SocketChannel>>? _IReadOnlyListSocketChannel;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.FriendStatus>? _FriendStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketDMChannel>? _SocketDMChannel;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]>? _StringArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketRemoteUser>? _SocketRemoteUser;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<SocketRemoteUser>>? _IReadOnlyListSocketRemoteUser;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketAppUser.FR>? _FR;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketAppUser.FR[]>? _FRArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.JsonTypes.SocketServer>>? _ListSocketServer;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.JsonTypes.SocketChannel>>? _ListSocketChannel;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.JsonTypes.SocketRemoteUser>>? _ListSocketRemoteUser;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketAppUser>? _SocketAppUser;

    private static global::Lorvazo.net.JsonTypes.SocketBulkMessageContext? s_defaultContext;

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String
    {
        get
        {
            if (_String == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(string))) != null)
                {
                    _String = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(Options, customConverter);
                }
                else
                {
                    _String = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
                }
            }

            return _String;
        }
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.Branch> Branch
    {
        get
        {
            if (_Branch == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.Branch))) != null)
                {
                    _Branch = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.Branch>(Options, customConverter);
                }
                else
                {
                    _Branch = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.Branch>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.Branch>(Options));
                }
            }

            return _Branch;
        }
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.SocketServer> SocketServer
    {
        get
        {
            if (_SocketServer == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.JsonTypes.SocketServer))) != null)
                {
                    _SocketServer = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.JsonTypes.SocketServer>(Options, customConverter);
                }
                else
                {
                    global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketServer> objectInfo = new
                    JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.SocketServer>
                    {
                        ObjectCreator = static () => new global::Lorvazo.net.JsonTypes.SocketServer(),

                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = static context => SocketServerPropInit(context),
                        ConstructorParameterMetadataInitializer = null,
                        NumberHandling = JsonNumberHandling.Strict,
                        SerializeHandler = static (global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.JsonTypes.SocketServer value) => SocketServerSerializeHandler(writer, value)
                    };

                    _SocketServer = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.JsonTypes.SocketServer>(Options, objectInfo);
                }
            }

            return _SocketServer;
        }
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SocketServerPropInit(global::System.Text.Json.Serialization.JsonSerializerContext context)
    {
        var info = (SocketBulkMessageContext)context;
        var options = context.Options;
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketServer),
            PropertyTypeInfo = info.String,
            Converter = null,
            Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketServer)obj).Domain,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Domain",
            JsonPropertyName = null
        };


        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketServer),
            PropertyTypeInfo = info.String,
            Converter = null,
            Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketServer)obj).ApiVersion,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ApiVersion",
            JsonPropertyName = null
        };


        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.net.Enums.Branch>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Lorvazo.net.JsonTypes.SocketServer),
            PropertyTypeInfo = info.Branch,
            Converter = null,
            Getter = static (obj) => ((global::Lorvazo.net.JsonTypes.SocketServer)obj).Branch,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Branch",
            JsonPropertyName = null
        };


        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

        return properties;
    }

#pragma warning disable IDE0060
    private static void SocketServerSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.JsonTypes.SocketServer? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteString(PropName_domain, value.Domain);
        writer.WriteString(PropName_apiVersion, value.ApiVersion);
        writer.WritePropertyName(PropName_branch);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.Branch, Default.Branch);

        writer.WriteEndObject();
    }
#pragma warning restore IDE0060

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Int64
    {
        get
        {
            if (_Int64 == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(long))) != null)
                {
                    _Int64 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<long>(Options, customConverter);
                }
                else
                {
                    _Int64 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<long>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int64Converter);
                }
            }

            return _Int64;
        }
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong> UInt64
    {
        get
        {
            if (_UInt64 == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(ulong))) != null)
                {
                    _UInt64 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ulong>(Options, customConverter);
                }
                else
                {
                    _UInt64 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ulong>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.UInt64Converter);
                }
            }

            return _UInt64;
        }
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean
    {
        get
        {
            if (_Boolean == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(bool))) != null)
                {
                    _Boolean = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(Options, customConverter);
                }
                else
                {
                    _Boolean = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
                }
            }

            return _Boolean;
        }
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode> ErrorCode
    {
        get
        {
            if (_ErrorCode == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.ErrorCode))) != null)
                {
                    _ErrorCode = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ErrorCode>(Options, customConverter);
                }
                else
                {
                    _ErrorCode = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ErrorCode>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.ErrorCode>(Options));
                }
            }

            return _ErrorCode;
        }
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode?> NullableErrorCode
    {
        get
        {
            if (_NullableErrorCode == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.ErrorCode?))) != null)
                {
                    _NullableErrorCode = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ErrorCode?>(Options, customConverter);
                }
                else
                {
                    _NullableErrorCode = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.ErrorCode?>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Lorvazo.net.Enums.ErrorCode>(ErrorCode));
                }
            }

            return _NullableErrorCode;
        }
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.HttpStatusCode> HttpStatusCode
    {
        get
        {
            if (_HttpStatusCode == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Net.HttpStatusCode))) != null)
                {
                    _HttpStatusCode = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Net.HttpStatusCode>(Options, customConverter);
                }
                else
                {
                    _HttpStatusCode = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Net.HttpStatusCode>(Options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::System.Net.HttpStatusCode>(Options));
                }
            }

            return _HttpStatusCode;
        }
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.JsonTypes.File> File
    {
        get
        {
            if (_File == null)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.JsonTypes.File))) != null)
                {
                    _File = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.JsonTypes.File>(Options, customConverter);
                }
                else
                {
                    global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.File> objectInfo = new
                    JsonObjectInfoValues<global::Lorvazo.net.JsonTypes.File>
                    {
                        ObjectCreator = static () => new global::Lorvazo.net.JsonTypes.File(),

                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = static context => FilePropInit(context),
                        ConstructorParameterMetadataInitializer = null,
                        NumberHandling = JsonNumberHandling.Strict,
                        SerializeHandler = static (global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.net.JsonTypes.File value) => FileSerializeHandler(writer, value)
                    };

                    _File = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.JsonTypes.File>(Options, objectInfo);
                }
            }

            return _File;
        }
    }
    }
}
#pragma warning restore 219, 162
