/*
 * Lazily resolves the direct-message partner by dropping the local user's id from a copy of the
 * member ids, then fetching and caching the first remaining user.
 */
using System.Linq;
using System.Threading;
using Lorvazo.net;
using Lorvazo.net.JsonTypes.BaseTypes;

namespace Lorvazo.net.JsonTypes
{
    public class SocketDMChannel : SocketTextChannel
    {
		public SocketRemoteUser _user;

		public SocketRemoteUser User
		{
			get
			{
				if (_user == null)
				{
					var otherMemberIds = MemberIdList.ToList();
					otherMemberIds.Remove(Lorvazo.net.Server._user.Id);
					// With no other member left, FirstOrDefault passes the default id; .Result
					// blocks until the lookup completes.
					_user = SocketUserBase.GetUser<SocketRemoteUser>(otherMemberIds.FirstOrDefault(), SocketRemoteUserContext.Default.SocketRemoteUser, CancellationToken.None, Server).Result;
				}
				return _user;
			}
		}
	}
}
