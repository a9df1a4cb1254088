#pragma warning disable 1591

namespace Lorvazo.net.Structures.Public
{
  using global::System;
  using global::System.Buffers;
  using global::System.Collections.Generic;
  using global::System.Diagnostics;
  using global::System.Diagnostics.CodeAnalysis;
  using global::System.Net;
  using global::System.Net.Security;
  using global::System.Security.Authentication;
  using global::System.Security.Cryptography.X509Certificates;
  using global::System.Text.Encodings.Web;
  using global::System.Text.Json;
  using global::System.Text.Json.Serialization;
  using global::System.Text.Json.Serialization.Converters;
  using global::System.Text.Json.Serialization.Metadata;
  using global::Lorvazo.net;
  using global::Lorvazo.net.Enums;
  using global::Lorvazo.net.Enums.Main;
  using global::Lorvazo.net.Interfaces;
  using global::Lorvazo.net.Structures.Main;
  using global::WebSocketSharp;
  using global::WebSocketSharp.Net;

  [System.Text.Json.Serialization.JsonSerializable(typeof(global::Lorvazo.net.Structures.Public.PublicSocketUserBase))]
  [System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Never)]
  [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "6.0.8.26907")]
  internal partial class PublicSocketUserBaseContext : JsonSerializerContext
  {
    private JsonTypeInfo<global::System.String>? _String;
    private JsonTypeInfo<global::Lorvazo.net.Enums.CacheMode>? _CacheMode;
    private JsonTypeInfo<global::Lorvazo.net.Structures.ServerStorage>? _ServerStorage;
    private JsonTypeInfo<global::System.Boolean>? _Boolean;
    private JsonTypeInfo<global::System.Byte[]>? _ByteArray;
    private JsonTypeInfo<global::System.Int32>? _Int32;
    private JsonTypeInfo<global::Lorvazo.net.Structures.ServerEncryption>? _ServerEncryption;
    private JsonTypeInfo<global::Lorvazo.net.Enums.ServerType>? _ServerType;
    private JsonTypeInfo<global::System.Int64>? _Int64;
    private JsonTypeInfo<global::Lorvazo.net.Enums.Main.ChannelType>? _ChannelType;
    private JsonTypeInfo<global::Lorvazo.net.Enums.Main.UserFlag>? _UserFlag;
    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketChannel>>? _IReadOnlyListMainSocketChannel;
    private JsonTypeInfo<global::Lorvazo.net.Enums.Main.FriendStatus>? _FriendStatus;
    private JsonTypeInfo<global::System.Int64[]>? _Int64Array;
    private JsonTypeInfo<global::Lorvazo.net.Enums.UserStatus>? _UserStatus;
    private JsonTypeInfo<global::Lorvazo.net.Enums.PictureType>? _PictureType;
    private JsonTypeInfo<global::Lorvazo.net.Interfaces.IUser>? _IUser;
    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Interfaces.IUser>>? _IReadOnlyListIUser;
    private JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Interfaces.IUser>>? _ListIUser;
    private JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode>? _ErrorCode;
    private JsonTypeInfo<global::Lorvazo.net.Enums.ErrorCode?>? _NullableErrorCode;
    private JsonTypeInfo<global::System.Net.HttpStatusCode>? _HttpStatusCode;
    private JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketDMChannel>? _MainSocketDMChannel;
    private JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>? _MainSocketRemoteUser;
    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>? _IReadOnlyListMainSocketRemoteUser;
    private JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR>? _FR;
    private JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser.FR[]>? _FRArray;
    private JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketRemoteUser>>? _ListMainSocketRemoteUser;
    private JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser>? _MainSocketAppUser;
    private JsonTypeInfo<global::WebSocketSharp.CompressionMethod>? _CompressionMethod;
    private JsonTypeInfo<global::System.Uri>? _Uri;
    private JsonTypeInfo<global::System.DateTime>? _DateTime;
    private JsonTypeInfo<global::WebSocketSharp.Net.Cookie>? _Cookie;
    private JsonTypeInfo<global::System.Collections.Generic.IEnumerable<global::WebSocketSharp.Net.Cookie>>? _IEnumerableCookie;
    private JsonTypeInfo<global::System.String[]>? _StringArray;
    private JsonTypeInfo<global::WebSocketSharp.Net.NetworkCredential>? _NetworkCredential;
    private JsonTypeInfo<global::WebSocketSharp.LogLevel>? _LogLevel;
    private JsonTypeInfo<global::System.Action<global::WebSocketSharp.LogData, global::System.String>>? _ActionLogDataString;
    private JsonTypeInfo<global::WebSocketSharp.Logger>? _Logger;
    private JsonTypeInfo<global::WebSocketSharp.WebSocketState>? _WebSocketState;
    private JsonTypeInfo<global::System.Object>? _Object;
    private JsonTypeInfo<global::System.Security.Cryptography.X509Certificates.X509CertificateCollection>? _X509CertificateCollection;
    private JsonTypeInfo<global::System.Net.Security.LocalCertificateSelectionCallback>? _LocalCertificateSelectionCallback;
    private JsonTypeInfo<global::System.Net.Security.RemoteCertificateValidationCallback>? _RemoteCertificateValidationCallback;
    private JsonTypeInfo<global::System.Security.Authentication.SslProtocols>? _SslProtocols;
    private JsonTypeInfo<global::WebSocketSharp.Net.ClientSslConfiguration>? _ClientSslConfiguration;
    private JsonTypeInfo<global::System.TimeSpan>? _TimeSpan;
    private JsonTypeInfo<global::WebSocketSharp.WebSocket>? _WebSocket;
    private JsonTypeInfo<global::Lorvazo.net.Structures.MainServer>? _MainServer;
    private JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketChannel>? _MainSocketChannel;
    private JsonTypeInfo<global::System.Collections.Generic.List<global::Lorvazo.net.Structures.Main.MainSocketChannel>>? _ListMainSocketChannel;
    private JsonTypeInfo<global::Lorvazo.net.Structures.PublicServer>? _PublicServer;
    private JsonTypeInfo<global::Lorvazo.net.Structures.Public.PublicSocketUserBase>? _PublicSocketUserBase;

    private static PublicSocketUserBaseContext? s_defaultContext;

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::System.String> String
    {
      get
      {
        if (_String == null)
        {
          JsonConverter? customConverter;
          if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.String))) != null)
          {
            _String = JsonMetadataServices.CreateValueInfo<global::System.String>(Options, customConverter);
          }
          else
          {
            _String = JsonMetadataServices.CreateValueInfo<global::System.String>(Options, JsonMetadataServices.StringConverter);
          }
        }
        return _String;
      }
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::Lorvazo.net.Enums.CacheMode> CacheMode
    {
      get
      {
        if (_CacheMode == null)
        {
          JsonConverter? customConverter;
          if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Enums.CacheMode))) != null)
          {
            _CacheMode = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.CacheMode>(Options, customConverter);
          }
          else
          {
            _CacheMode = JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Enums.CacheMode>(Options, JsonMetadataServices.GetEnumConverter<global::Lorvazo.net.Enums.CacheMode>(Options));
          }
        }
        return _CacheMode;
      }
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::Lorvazo.net.Structures.ServerStorage> ServerStorage
    {
      get => _ServerStorage ??= CreateServerStorageTypeInfo(Options);
    }

    private JsonTypeInfo<global::Lorvazo.net.Structures.ServerStorage> CreateServerStorageTypeInfo(JsonSerializerOptions options)
    {
      JsonConverter? customConverter;
      if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Structures.ServerStorage))) != null)
      {
        return JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Structures.ServerStorage>(options, customConverter);
      }

      var objectInfo = new JsonObjectInfoValues<global::Lorvazo.net.Structures.ServerStorage>
      {
        ObjectCreator = null,
        PropertyMetadataInitializer = static context => ServerStoragePropInit(context),
        NumberHandling = JsonNumberHandling.Strict,
        SerializeHandler = ServerStorageSerializeHandler,
      };

      return System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Structures.ServerStorage>(options, objectInfo);
    }

    private static JsonPropertyInfo[] ServerStoragePropInit(JsonSerializerContext context)
    {
      var contextArg = (PublicSocketUserBaseContext)context;
      var options = context.Options;
      var properties = new JsonPropertyInfo[2];

      var info0 = new JsonPropertyInfoValues<global::System.String>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerStorage),
        PropertyTypeInfo = contextArg.String,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerStorage)obj).Location,
        Setter = null,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Location",
        JsonPropertyName = null
      };

      properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);

      var info1 = new JsonPropertyInfoValues<global::Lorvazo.net.Enums.CacheMode>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerStorage),
        PropertyTypeInfo = contextArg.CacheMode,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerStorage)obj).CacheMode,
        Setter = null,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "CacheMode",
        JsonPropertyName = null
      };

      properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.Enums.CacheMode>(options, info1);


      return properties;
    }

    private static void ServerStorageSerializeHandler(Utf8JsonWriter writer, global::Lorvazo.net.Structures.ServerStorage value)
    {
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();

      writer.WriteString(PropName_Location, value.Location);
      writer.WritePropertyName(PropName_CacheMode);
      JsonSerializer.Serialize(writer, value.CacheMode, Default.CacheMode);

      writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::System.Boolean> Boolean
    {
      get
      {
        if (_Boolean == null)
        {
          JsonConverter? customConverter;
          if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Boolean))) != null)
          {
            _Boolean = JsonMetadataServices.CreateValueInfo<global::System.Boolean>(Options, customConverter);
          }
          else
          {
            _Boolean = JsonMetadataServices.CreateValueInfo<global::System.Boolean>(Options, JsonMetadataServices.BooleanConverter);
          }
        }
        return _Boolean;
      }
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::System.Byte[]> ByteArray
    {
      get
      {
        if (_ByteArray == null)
        {
          JsonConverter? customConverter;
          if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Byte[]))) != null)
          {
            _ByteArray = JsonMetadataServices.CreateValueInfo<global::System.Byte[]>(Options, customConverter);
          }
          else
          {
            _ByteArray = JsonMetadataServices.CreateValueInfo<global::System.Byte[]>(Options, JsonMetadataServices.ByteArrayConverter);
          }
        }
        return _ByteArray;
      }
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::System.Int32> Int32
    {
      get
      {
        if (_Int32 == null)
        {
          JsonConverter? customConverter;
          if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::System.Int32))) != null)
          {
            _Int32 = JsonMetadataServices.CreateValueInfo<global::System.Int32>(Options, customConverter);
          }
          else
          {
            _Int32 = JsonMetadataServices.CreateValueInfo<global::System.Int32>(Options, JsonMetadataServices.Int32Converter);
          }
        }
        return _Int32;
      }
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::Lorvazo.net.Structures.ServerEncryption> ServerEncryption
    {
      get => _ServerEncryption ??= CreateServerEncryptionTypeInfo(Options);
    }

    private JsonTypeInfo<global::Lorvazo.net.Structures.ServerEncryption> CreateServerEncryptionTypeInfo(JsonSerializerOptions options)
    {
      JsonConverter? customConverter;
      if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Structures.ServerEncryption))) != null)
      {
        return JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Structures.ServerEncryption>(options, customConverter);
      }

      var objectInfo = new JsonObjectInfoValues<global::Lorvazo.net.Structures.ServerEncryption>
      {
        ObjectCreator = null,
        PropertyMetadataInitializer = static context => ServerEncryptionPropInit(context),
        NumberHandling = JsonNumberHandling.Strict,
        SerializeHandler = ServerEncryptionSerializeHandler,
      };

      return System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Structures.ServerEncryption>(options, objectInfo);
    }

    private static JsonPropertyInfo[] ServerEncryptionPropInit(JsonSerializerContext context)
    {
      var contextArg = (PublicSocketUserBaseContext)context;
      var options = context.Options;
      var properties = new JsonPropertyInfo[10];

      var info0 = new JsonPropertyInfoValues<global::Lorvazo.net.Structures.ServerStorage>
      {
        IsProperty = true,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.ServerStorage,
        Converter = null,
        Getter = null,
        Setter = null,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Storage",
        JsonPropertyName = null
      };

      properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Lorvazo.net.Structures.ServerStorage>(options, info0);

      var info1 = new JsonPropertyInfoValues<global::System.Boolean>
      {
        IsProperty = false,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.Boolean,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerEncryption)obj).Generating,
        Setter = static (obj, value) => ((global::Lorvazo.net.Structures.ServerEncryption)obj).Generating = value,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Generating",
        JsonPropertyName = null
      };

      properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info1);

      var info2 = new JsonPropertyInfoValues<global::System.Boolean>
      {
        IsProperty = false,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.Boolean,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerEncryption)obj).Generated,
        Setter = static (obj, value) => ((global::Lorvazo.net.Structures.ServerEncryption)obj).Generated = value,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Generated",
        JsonPropertyName = null
      };

      properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info2);

      var info3 = new JsonPropertyInfoValues<global::System.String>
      {
        IsProperty = false,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.String,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerEncryption)obj).ServerPublicKey,
        Setter = static (obj, value) => ((global::Lorvazo.net.Structures.ServerEncryption)obj).ServerPublicKey = value,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "ServerPublicKey",
        JsonPropertyName = null
      };

      properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info3);

      var info4 = new JsonPropertyInfoValues<global::System.String>
      {
        IsProperty = false,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.String,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerEncryption)obj).MyPublicKey,
        Setter = static (obj, value) => ((global::Lorvazo.net.Structures.ServerEncryption)obj).MyPublicKey = value,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "MyPublicKey",
        JsonPropertyName = null
      };

      properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info4);

      var info5 = new JsonPropertyInfoValues<global::System.String>
      {
        IsProperty = false,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.String,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerEncryption)obj).myPrivateKey,
        Setter = static (obj, value) => ((global::Lorvazo.net.Structures.ServerEncryption)obj).myPrivateKey = value,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "myPrivateKey",
        JsonPropertyName = null
      };

      properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info5);

      var info6 = new JsonPropertyInfoValues<global::System.String>
      {
        IsProperty = false,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.String,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerEncryption)obj).OfflinePrivateKey,
        Setter = static (obj, value) => ((global::Lorvazo.net.Structures.ServerEncryption)obj).OfflinePrivateKey = value,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "OfflinePrivateKey",
        JsonPropertyName = null
      };

      properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info6);

      var info7 = new JsonPropertyInfoValues<global::System.String>
      {
        IsProperty = false,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.String,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerEncryption)obj).OfflinePublicKey,
        Setter = static (obj, value) => ((global::Lorvazo.net.Structures.ServerEncryption)obj).OfflinePublicKey = value,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "OfflinePublicKey",
        JsonPropertyName = null
      };

      properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info7);

      var info8 = new JsonPropertyInfoValues<global::System.Byte[]>
      {
        IsProperty = false,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.ByteArray,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerEncryption)obj).Hash,
        Setter = static (obj, value) => ((global::Lorvazo.net.Structures.ServerEncryption)obj).Hash = value,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Hash",
        JsonPropertyName = null
      };

      properties[8] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Byte[]>(options, info8);

      var info9 = new JsonPropertyInfoValues<global::System.Int32>
      {
        IsProperty = false,
        IsPublic = false,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.net.Structures.ServerEncryption),
        PropertyTypeInfo = contextArg.Int32,
        Converter = null,
        Getter = static obj => ((global::Lorvazo.net.Structures.ServerEncryption)obj).PasswordVersion,
        Setter = static (obj, value) => ((global::Lorvazo.net.Structures.ServerEncryption)obj).PasswordVersion = value,
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "PasswordVersion",
        JsonPropertyName = null
      };

      properties[9] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info9);


      return properties;
    }

    private static void ServerEncryptionSerializeHandler(Utf8JsonWriter writer, global::Lorvazo.net.Structures.ServerEncryption value)
    {
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();

      writer.WriteEndObject();
    }
  }
}
