/*
 * Direct-message channel that lazily looks up and caches the other participant, which is the first
 * member id left after Server.User's id is removed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Lorvazo.net.Structures.Main
{
    public class MainSocketDMChannel : MainSocketTextChannel
    {
        public MainSocketRemoteUser _user = null;
        public MainSocketRemoteUser User
        {
            get
            {
                if (_user == null)
                {
                    List<long> users = MemberIdList.ToList();
                    users.Remove(Server.User.Id);
                    // FirstOrDefault gives 0 if no other id remains, and .Result blocks until the
                    // lookup completes.
                    _user = Server.GetUser<MainSocketRemoteUser>(users.FirstOrDefault(), CancellationToken.None).Result;
                }

                return _user;
            }
        }
    }
}
