namespace Lorvazo.net.Enums;
/// <summary>
/// Codes that describe erroneous requests
/// </summary>
/// <remarks>
/// Do NOT remove or change the position of any enum members here
/// </remarks>
public enum ErrorCode
{
    /// <summary>
    /// No token was given
    /// </summary>
    MissingToken,   
    /// <summary>
    /// The given token was invalid
    /// </summary>
    InvalidToken,   
    /// <summary>
    /// The request did not contain any post data
    /// </summary>
    MissingPostData,
    /// <summary>
    /// The post data that was sent did not contain valid data
    /// </summary>
    InvalidPostData,
    /// <summary>
    /// This request could not be authenticated properly
    /// </summary>
    Forbidden,      
    /// <summary>
    /// An internal server error has occured
    /// </summary>
    ServerError,    
    /// <summary>
    /// The correct headers were not given
    /// </summary>
    MissingHeader,
    /// <summary>
    /// The sent headers were invalid
    /// </summary>
    InvalidHeader,
    /// <summary>
    /// The sent url was invalid
    /// </summary>
    InvalidURL
}
