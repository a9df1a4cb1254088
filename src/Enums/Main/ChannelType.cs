namespace Lorvazo.net.Enums.Main;


/// <summary>
/// The type of channel. "DM" or "GROUP"
/// </summary>
public enum ChannelType : short
{
    /// <summary>
    /// A direct message channel with only 2 people inside.
    /// </summary>
    DM,
    /// <summary>
    /// Any time other than 2 people being in a channel. Channel names are only used with these types of channels.
    /// </summary>
    GROUP
}
