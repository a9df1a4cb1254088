/*
 * Channel kinds stored as a short: DM is 0, GROUP 1.
 */
namespace Lorvazo.net.Enums
{
    public enum ChannelType : short
    {
        DM,
        GROUP,
    }
}
