namespace Lorvazo.Shared.PublicServers.V1.Enums
{
    public enum ErrorCode
    {
        InvalidToken,
        ExpiredOrInvalidToken,
        MissingHeader,
        MissingPostData,
        InvalidPostData,
        MissingOptionalData,
        JsonDeserializeError,
        DataFailedValidation,
        Forbidden,
        Unauthorized,
        UnableToActOnData,
        UnableToActOnRequest,
        NothingChanged,
        WrongServerOrBadUrl,
        ServerError,
        GenericServerSideError
    }

    public enum UserStatus : short
    {
        Offline,
        Online,
        Fading
    }

    /// <summary>
    /// The type of a public server's websocket message.
    /// </summary>
    public enum DataType
    {
        Login,
        Status,
        Role,
        Message,
        RoleMemberEvent
    }

    public enum PictureType : short
    {
        None
    }

    public enum ChannelType : short
    {
        Text
    }

    public enum ColorType : short
    {
        Color,
        Gradient
    }

    [Flags]
    public enum ServerPermission : long
    {
        CategoryView = 1 << 0,
        Read = 1 << 1
    }
}
