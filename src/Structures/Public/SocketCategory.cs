/*
 * Represents a server category that nests child categories, holds channels and carries permission
 * overrides. Raw IDs and wire-format override records are set internally. The Get methods turn
 * them into objects on first use and cache the results, and channels and child categories are
 * reconciled when their counts change.
 */
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using System.Linq;
using System.Threading.Tasks;

namespace Lorvazo.net.Structures.Public
{
    public class SocketCategory
    {
        public PublicServer Server { get; init; }
        public long ID { get; init; }
        public string Name { get; internal set; }
        public string Description { get; internal set; }
        internal long ParentID { get; set; }
        private SocketCategory RawParent;
        public async Task<SocketCategory> GetParent()
        {
            // A ParentID of -1 means no parent, and null is returned. Once loaded, the parent
            // object is kept for later calls.
            if (ParentID != -1 && RawParent == null)
            {
                RawParent = await Server.GetCategory<SocketCategory>(ParentID, CancellationToken.None);
            }

            return RawParent;
        }
        private List<RoleOverride>? RawRoleOverides;
        internal RoleOverrideSTC[] RoleOverides { get; set; }
        public Task<RoleOverride[]> GetRoleOverrides()
        {
            // Converted from RoleOverides only on the first call. The returned task is already
            // complete through Task.FromResult.
            if (RawRoleOverides == null)
            {
                RawRoleOverides = new();
                foreach (var o in RoleOverides)
                    RawRoleOverides.Add(new() { Server = Server, ParentRoleID = o.RoleID, GoodPermissions = o.GoodPermissions, BadPermissions = o.BadPermissions });
            }

            return Task.FromResult(RawRoleOverides.ToArray());
        }

        private List<UserOverride>? RawUserOverides;
        internal UserOverrideSTC[] UserOverides { get; set; }
        public Task<UserOverride[]> GetUserOverrides()
        {
            // Same once-only conversion as GetRoleOverrides, but each UserOverride is built
            // without a server reference.
            if (RawUserOverides == null)
            {
                RawUserOverides = new();
                foreach (var o in UserOverides)
                    RawUserOverides.Add(new() { UserID = o.UserID, GoodPermissions = o.GoodPermissions, BadPermissions = o.BadPermissions });
            }

            return Task.FromResult(RawUserOverides.ToArray());
        }

        internal long[] Channels
        {
            get
            {
                return _channels;
            }
            set
            {
                _channels = value;
            }
        }

        private List<SocketChannel>? RawChan;
        private long[] _channels;
        public async Task<SocketChannel[]> GetChannels()
        {
            if (RawChan == null)
            { 
                RawChan = new();

                // Channels are fetched one server call at a time, in ID order.
                foreach (long chan in Channels)
                {
                    RawChan.Add(await Server.GetChannel<SocketChannel>(chan, CancellationToken.None));
                }
            }

            // Channel added to or removed from category since cache made
            if (RawChan.Count != Channels.Length)
            {
                // Reconciles by ID. With cached channels 1,2,3 and Channels 1,2,4,5, channel 3 is
                // removed and 4 and 5 are fetched, while the kept channels stay in their old
                // order.
                RawChan.RemoveAll(s => !Channels.Contains(s.ID));
                foreach (long ChanID in Channels)
                {
                    if (!RawChan.Any((s) => s.ID == ChanID))
                    {
                        RawChan.Add(await Server.GetChannel<SocketChannel>(ChanID, CancellationToken.None));
                    }
                }
            }

            return RawChan.ToArray();
        }

        internal long[] Categories
        {
            get
            {
                return _categories;
            }
            set
            {
                _categories = value;
            }
        }

        private List<SocketCategory>? RawCat;
        private long[] _categories;
        public async Task<SocketCategory[]> GetCategories()
        {
            if (RawCat == null)
            {
                RawCat = new();

                foreach (long cat in Categories)
                {
                    RawCat.Add(await Server.GetCategory<SocketCategory>(cat, CancellationToken.None));
                }
            }

            // Category added to or removed from category since cache made
            if (RawCat.Count != Categories.Length)
            {
                // Same ID-based reconciliation as GetChannels, applied to child categories.
                RawCat.RemoveAll(s => !Categories.Contains(s.ID));
                foreach (long CatID in Categories)
                {
                    if (!RawCat.Any((s) => s.ID == CatID))
                    {
                        RawCat.Add(await Server.GetCategory<SocketCategory>(CatID, CancellationToken.None));
                    }
                }
            }

            return RawCat.ToArray();
        }

        public long TitleEncryptionKey { get; internal set; }
        public long DescriptionEncryptionKey { get; internal set; }
        public JacobTechEncryption.Enums.EncoderType TitleEncoderType { get; internal set; }
        public JacobTechEncryption.Enums.EncoderType DescriptionEncoderType { get; internal set; }
    }
}
