using Lorvazo.net.JsonTypes.BaseTypes;
using Lorvazo.net.Enums.Public;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.net.JsonTypes.Public
{
    ///<summary>
    ///Represents a role on a Lorvazo Server.
    ///</summary>
    public class Role: IncomingHTTP
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        public string display_name { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        public int index { get; set; }

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        public string color { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// Gets or sets the server permissions.
        /// </summary>
        public ServerPermission[] server_permissions { get; set; }

        /// <summary>
        /// a list of all members(userId or GhostId) in this role
        /// </summary>
        public long[] members_list { get; set; }

    }
}
