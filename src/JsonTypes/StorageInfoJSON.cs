/*
 * Request body with an id, optional password and update flag, plus a source-generated JSON context
 * that writes camel-case, indented output.
 */
using System.Text.Json.Serialization;
using Lorvazo.net.Interfaces;
using Lorvazo.net.JsonTypes.BaseTypes;

namespace Lorvazo.net.JsonTypes;

public class StorageInfoJSON : IncomingHTTP, IWebRequest {
    public long id {get;set;}
    /// <summary>
    /// Nullable, so requests may omit or null it.
    /// </summary>
    public string? password {get;set;}
    public bool update {get;set;}
}

[JsonSourceGenerationOptions(PropertyNamingPolicy=JsonKnownNamingPolicy.CamelCase,WriteIndented=true)]
[JsonSerializable(typeof(StorageInfoJSON))]
internal partial class StorageInfoJSONContext : JsonSerializerContext {
}
