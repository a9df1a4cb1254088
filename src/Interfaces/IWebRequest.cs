namespace Lorvazo.net.Interfaces;

/// <summary>
/// Marks a type that is sent to a Lorvazo Server as the body of a web request.
/// </summary>
public interface IWebRequest
{
}
