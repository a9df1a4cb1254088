namespace Lorvazo.net.Structures.Public
{
    internal partial class PublicSocketUserBaseContext : System.Text.Json.Serialization.JsonSerializerContext
    {
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser> _MainSocketAppUser;
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser> MainSocketAppUser
        {
            get
            {
                if (_MainSocketAppUser == null)
                {
                    global::System.Text.Json.Serialization.JsonConverter customConverter;
                    if (Options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(typeof(global::Lorvazo.net.Structures.Main.MainSocketAppUser))) != null)
                    {
                        _MainSocketAppUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser>(Options, customConverter);
                    }
                    else
                    {
                        global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.Structures.Main.MainSocketAppUser> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.net.Structures.Main.MainSocketAppUser>()
                        {
                            ObjectCreator = () => new global::Lorvazo.net.Structures.Main.MainSocketAppUser(),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = MainSocketAppUserPropInit,
                            ConstructorParameterMetadataInitializer = null,
                            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                            SerializeHandler = MainSocketAppUserSerializeHandler,
                        };
                        _MainSocketAppUser = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.net.Structures.Main.MainSocketAppUser>(Options, objectInfo);
                    }
                }
                return _MainSocketAppUser;
            }
        }
    }
}
