using System;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json;

using System.Net;
using System.Security.Authentication;
using WebSocketSharp;
using WebSocketSharp.Net;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace Lorvazo.net.Structures.Public;
internal partial class PublicSocketAppUserContext : JsonSerializerContext
{
    public JsonTypeInfo<WebSocketSharp.Net.NetworkCredential> NetworkCredential
    {
        get
        {
            if (this._NetworkCredential == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(WebSocketSharp.Net.NetworkCredential))) != null)
                {
                    this._NetworkCredential = JsonMetadataServices.CreateValueInfo<WebSocketSharp.Net.NetworkCredential>(Options, customConverter);
                }
                else
                {
                    var objectInfo = new JsonObjectInfoValues<WebSocketSharp.Net.NetworkCredential>
                    {
                        ObjectCreator = null,
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = NetworkCredentialPropInit,
                        ConstructorParameterMetadataInitializer = null,
                        NumberHandling = JsonNumberHandling.Strict,
                        SerializeHandler = NetworkCredentialSerializeHandler
                    };
                    this._NetworkCredential = JsonMetadataServices.CreateObjectInfo<WebSocketSharp.Net.NetworkCredential>(Options, objectInfo);
                }
            }
            return this._NetworkCredential;
        }
    }
    private static JsonPropertyInfo[] NetworkCredentialPropInit(JsonSerializerContext context)
    {
        var typedContext = (PublicSocketAppUserContext)context;
        JsonSerializerOptions options = context.Options;
        JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(WebSocketSharp.Net.NetworkCredential),
            PropertyTypeInfo = typedContext.String,
            Converter = null,
            Getter = static obj => ((WebSocketSharp.Net.NetworkCredential)obj).Domain!,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Domain",
            JsonPropertyName = null
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(WebSocketSharp.Net.NetworkCredential),
            PropertyTypeInfo = typedContext.String,
            Converter = null,
            Getter = static obj => ((WebSocketSharp.Net.NetworkCredential)obj).Password!,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Password",
            JsonPropertyName = null
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

        var info2 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(WebSocketSharp.Net.NetworkCredential),
            PropertyTypeInfo = typedContext.StringArray,
            Converter = null,
            Getter = static obj => ((WebSocketSharp.Net.NetworkCredential)obj).Roles!,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Roles",
            JsonPropertyName = null
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info2);

        var info3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(WebSocketSharp.Net.NetworkCredential),
            PropertyTypeInfo = typedContext.String,
            Converter = null,
            Getter = static obj => ((WebSocketSharp.Net.NetworkCredential)obj).UserName!,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "UserName",
            JsonPropertyName = null
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

        return properties;
    }

    private static void NetworkCredentialSerializeHandler(Utf8JsonWriter writer, WebSocketSharp.Net.NetworkCredential? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteString(PropName_Domain, value.Domain);
        writer.WriteString(PropName_Password, value.Password);
        writer.WritePropertyName(PropName_Roles);
        StringArraySerializeHandler(writer, value.Roles);
        writer.WriteString(PropName_UserName, value.UserName);

        writer.WriteEndObject();
    }
    public JsonTypeInfo<WebSocketSharp.LogLevel> LogLevel
    {
        get
        {
            if (this._LogLevel == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(WebSocketSharp.LogLevel))) != null)
                {
                    this._LogLevel = JsonMetadataServices.CreateValueInfo<WebSocketSharp.LogLevel>(Options, customConverter);
                }
                else 
                {
                    this._LogLevel = JsonMetadataServices.CreateValueInfo<WebSocketSharp.LogLevel>(Options,
                        JsonMetadataServices.GetEnumConverter<WebSocketSharp.LogLevel>(Options)
                        );
                }
            }
            return this._LogLevel;
        }
    }
    public JsonTypeInfo<Action<LogData, string>> ActionLogDataString
    {
        get 
        {
            if (this._ActionLogDataString == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(Action<LogData, string>))) != null)
                {
                    this._ActionLogDataString = JsonMetadataServices.CreateValueInfo<Action<LogData, string>>(Options, customConverter);
                }
                else
                {
                    this._ActionLogDataString = JsonMetadataServices.CreateValueInfo<Action<LogData, string>>(Options, JsonMetadataServices.GetUnsupportedTypeConverter<Action<LogData, string>>());
                }
            }
            return this._ActionLogDataString;
        }
    }
    public JsonTypeInfo<WebSocketSharp.Logger> Logger
    {
        get
        {
            if (this._Logger == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(WebSocketSharp.Logger))) != null)
                {
                    this._Logger = JsonMetadataServices.CreateValueInfo<WebSocketSharp.Logger>(Options, customConverter);
                }
                else 
                {
                    var objectInfo = new JsonObjectInfoValues<WebSocketSharp.Logger>
                    {
                        ObjectCreator = () => new WebSocketSharp.Logger(),
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = LoggerPropInit,
                        ConstructorParameterMetadataInitializer = null,
                        NumberHandling = JsonNumberHandling.Strict,
                        SerializeHandler = LoggerSerializeHandler
                    };
                    this._Logger = JsonMetadataServices.CreateObjectInfo<WebSocketSharp.Logger>(Options, objectInfo);
                }
            }
            return this._Logger;
        }
    }
    private static JsonPropertyInfo[] LoggerPropInit(JsonSerializerContext context)
    {
        var typedContext = (PublicSocketAppUserContext)context;
        JsonSerializerOptions options = context.Options;
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(WebSocketSharp.Logger),
            PropertyTypeInfo = typedContext.String,
            Converter = null,
            Getter = static obj => ((WebSocketSharp.Logger)obj).File!,
            Setter = static (obj, value) => ((WebSocketSharp.Logger)obj).File = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "File",
            JsonPropertyName = null
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        var info1 = new JsonPropertyInfoValues<WebSocketSharp.LogLevel>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(WebSocketSharp.Logger),
            PropertyTypeInfo = typedContext.LogLevel,
            Converter = null,
            Getter = static obj => ((WebSocketSharp.Logger)obj).Level,
            Setter = static (obj, value) => ((WebSocketSharp.Logger)obj).Level = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Level",
            JsonPropertyName = null
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<WebSocketSharp.LogLevel>(options, info1);
        var info2 = new JsonPropertyInfoValues<Action<LogData, string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(WebSocketSharp.Logger),
            PropertyTypeInfo = typedContext.ActionLogDataString,
            Converter = null,
            Getter = static obj => ((WebSocketSharp.Logger)obj).Output!,
            Setter = static (obj, value) => ((WebSocketSharp.Logger)obj).Output = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Output",
            JsonPropertyName = null
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<Action<LogData, string>>(options, info2);

        return properties;
    }
    
    private static void LoggerSerializeHandler(Utf8JsonWriter writer, WebSocketSharp.Logger? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteString(PropName_File, value.File);
        writer.WritePropertyName(PropName_Level);
        JsonSerializer.Serialize(writer, value.Level, Default.LogLevel);
        writer.WritePropertyName(PropName_Output);
        JsonSerializer.Serialize(writer, value.Output, Default.ActionLogDataString);

        writer.WriteEndObject();
    }
    public JsonTypeInfo<WebSocketSharp.WebSocketState> WebSocketState
    {
        get
        {
            if (this._WebSocketState == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(WebSocketSharp.WebSocketState))) != null)
                {
                    this._WebSocketState = JsonMetadataServices.CreateValueInfo<WebSocketSharp.WebSocketState>(Options, customConverter);
                }
                else 
                {
                    this._WebSocketState = JsonMetadataServices.CreateValueInfo<WebSocketSharp.WebSocketState>(Options,
                        JsonMetadataServices.GetEnumConverter<WebSocketSharp.WebSocketState>(Options)
                        );
                }
            }
            return this._WebSocketState;
        }
    }

    public JsonTypeInfo<object> Object
    {
        get
        {
            if (this._Object == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(object))) != null)
                {
                    this._Object = JsonMetadataServices.CreateValueInfo<object>(Options, customConverter);
                }
                else
                {
                    this._Object = JsonMetadataServices.CreateValueInfo<object>(Options, JsonMetadataServices.ObjectConverter);
                }
            }
            return this._Object;
        }
    }
    public JsonTypeInfo<System.Security.Cryptography.X509Certificates.X509CertificateCollection> X509CertificateCollection
    {
        get
        {
            if (this._X509CertificateCollection == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(System.Security.Cryptography.X509Certificates.X509CertificateCollection))) != null)
                {
                    this._X509CertificateCollection = JsonMetadataServices.CreateValueInfo<System.Security.Cryptography.X509Certificates.X509CertificateCollection>(Options, customConverter);
                }
                else 
                {
                    var collectionInfo = new JsonCollectionInfoValues<System.Security.Cryptography.X509Certificates.X509CertificateCollection>
                    {
                        ObjectCreator = () => new System.Security.Cryptography.X509Certificates.X509CertificateCollection(),
                        KeyInfo =  null,
                        ElementInfo = Object,
                        NumberHandling = JsonNumberHandling.Strict,
                        SerializeHandler = null,
                    };
                    this._X509CertificateCollection = JsonMetadataServices.CreateIListInfo<System.Security.Cryptography.X509Certificates.X509CertificateCollection>(Options, collectionInfo);
                }
            }
            return this._X509CertificateCollection;
        }
    }
    public JsonTypeInfo<System.Net.Security.LocalCertificateSelectionCallback> LocalCertificateSelectionCallback
    {
        get
        {
            if (this._LocalCertificateSelectionCallback == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(System.Net.Security.LocalCertificateSelectionCallback))) != null)
                {
                    this._LocalCertificateSelectionCallback = JsonMetadataServices.CreateValueInfo<System.Net.Security.LocalCertificateSelectionCallback>(Options, customConverter);
                }
                else 
                {
                    this._LocalCertificateSelectionCallback = JsonMetadataServices.CreateValueInfo<System.Net.Security.LocalCertificateSelectionCallback>(Options, JsonMetadataServices.GetUnsupportedTypeConverter<System.Net.Security.LocalCertificateSelectionCallback>());
                }
            }
            return this._LocalCertificateSelectionCallback;
        }
    }
    public JsonTypeInfo<System.Net.Security.RemoteCertificateValidationCallback> RemoteCertificateValidationCallback
    {
        get
        {
            if (this._RemoteCertificateValidationCallback == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(System.Net.Security.RemoteCertificateValidationCallback))) != null)
                {
                    this._RemoteCertificateValidationCallback = JsonMetadataServices.CreateValueInfo<System.Net.Security.RemoteCertificateValidationCallback>(Options, customConverter);
                }
                else 
                {
                    this._RemoteCertificateValidationCallback = JsonMetadataServices.CreateValueInfo<System.Net.Security.RemoteCertificateValidationCallback>(Options, JsonMetadataServices.GetUnsupportedTypeConverter<System.Net.Security.RemoteCertificateValidationCallback>());
                }
            }
            return this._RemoteCertificateValidationCallback;
        }
    }
    public JsonTypeInfo<System.Security.Authentication.SslProtocols> SslProtocols
    {
        get
        {
            if (this._SslProtocols == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(System.Security.Authentication.SslProtocols))) != null)
                {
                    this._SslProtocols = JsonMetadataServices.CreateValueInfo<System.Security.Authentication.SslProtocols>(Options, customConverter);
                }
                else 
                {
                    this._SslProtocols = JsonMetadataServices.CreateValueInfo<System.Security.Authentication.SslProtocols>(Options,
                        JsonMetadataServices.GetEnumConverter<System.Security.Authentication.SslProtocols>(Options)
                        );
                }
            }
            return this._SslProtocols;
        }
    }
    public JsonTypeInfo<WebSocketSharp.Net.ClientSslConfiguration> ClientSslConfiguration
    {
        get
        {
            if (this._ClientSslConfiguration == null)
            {
                System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((Options.Converters.Count > 0) && (customConverter = GetRuntimeProvidedCustomConverter(typeof(WebSocketSharp.Net.ClientSslConfiguration))) != null)
                {
                    this._ClientSslConfiguration = JsonMetadataServices.CreateValueInfo<WebSocketSharp.Net.ClientSslConfiguration>(Options, customConverter);
                }
                else 
                {
                    var objectInfo = new JsonObjectInfoValues<WebSocketSharp.Net.ClientSslConfiguration>
                    {
                        ObjectCreator = null,
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = ClientSslConfigurationPropInit,
                        ConstructorParameterMetadataInitializer = null,
                        NumberHandling = JsonNumberHandling.Strict,
                        SerializeHandler = ClientSslConfigurationSerializeHandler
                    };
                    this._ClientSslConfiguration = JsonMetadataServices.CreateObjectInfo<WebSocketSharp.Net.ClientSslConfiguration>(Options, objectInfo);
                }
            }
            return this._ClientSslConfiguration;
        }
    }
}
