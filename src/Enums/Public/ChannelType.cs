namespace Lorvazo.net.Enums.Public;
/// <summary>
/// The type of channel
/// </summary>
public enum ChannelType : short
{
    /// <summary>
    /// This channel supports chatting and speaking
    /// </summary>
    TextAndVoice
}
