namespace Lorvazo.net.Enums;
/// <summary>
/// Avatar types that can be requested
/// </summary>
/// <remarks>
/// Do NOT remove or switch the strings here
/// </remarks>
public enum PictureType : short
{
    /// <summary>
    /// No picture
    /// </summary>
    none,
    /// <summary>
    /// "png"
    /// </summary>
    png,
    /// <summary>
    /// "jpeg"
    /// </summary>
    jpeg,
    /// <summary>
    /// "bmp"
    /// </summary>
    bmp,
    /// <summary>
    /// "gif"
    /// </summary>
    gif,
    /// <summary>
    /// "ico"
    /// </summary>
    ico,
    /// <summary>
    /// "svg"
    /// </summary>
    svg,
    /// <summary>
    /// "tif"
    /// </summary>
    tif,
    /// <summary>
    /// "webp"
    /// </summary>
    webp
}
