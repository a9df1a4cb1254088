using System;

namespace Lorvazo.net.Enums
{
    /// <summary>
    /// The users special Flags
    /// </summary>
    [Flags]
    public enum UserFlag : short
    {
        /// <summary>
        /// This flag is for employee's of Lorvazo
        /// </summary>
        Dev = 1,
        /// <summary>
        /// This flag is for those that are early supports of Lorvazo
        /// </summary>
        Early = 2,
        /// <summary>
        /// This flag is for those that are testers for Lorvazo
        /// </summary>
        Tester = 4
    }
}
