/*
 * Branch values stored as a short: Dev 0, Beta 1, Master 2.
 */
namespace Lorvazo.net.Enums
{
    public enum Branch : short
    {
        Dev,
        Beta,
        Master
    }
}
