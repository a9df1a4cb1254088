using System.Threading.Tasks;

namespace Lorvazo.net.Structures.Public
{
    public class RoleOveride
    {
        private Role Parent = null;
        /// <summary>
        /// The ID of this overide
        /// </summary>
        public long ID { get; init; }
        /// <summary>
        /// The ID of the expected parent role
        /// </summary>
        public long ParentRoleID { get; init; }
        /// <summary>
        /// The raw admin-provided overide codes
        /// </summary>
        internal string[] RawOverides { get; init; }

        /// <summary>
        /// Completes synchronously with the Parent field, so awaiting never waits; the result can
        /// be null.
        /// </summary>
        public Task<Role> GetRole()
        {
            return Task.FromResult(Parent);
        }
    }

    public class UserOveride
    {

    }
}
