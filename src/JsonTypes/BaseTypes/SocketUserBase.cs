/*
 * Defines the shared shape of user records deserialized from JSON, plus helpers that fetch a
 * user's avatar, public key and full record through the static Server. GetUser first looks in the
 * shared Server.people list, guarded by a lock on that list. A cached remote user gets linked to
 * its DM channel. On a miss, it waits until Server.CanRequest is true, requests the user, drops
 * older entries with the same Id, links the DM channel and adds the new record.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Lorvazo.net.Enums;
using Lorvazo.net.Interfaces;
using System.Threading;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace Lorvazo.net.JsonTypes.BaseTypes
{
    /// <summary>
    /// Base user object
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
	public abstract class SocketUserBase : IncomingHTTP, IUser
	{
        /// <summary>
        /// User's Id
        /// </summary>
        [JsonPropertyName("id")]
        [JsonInclude]
        public long Id { get; internal set; }

        /// <summary>
        /// User's friend codes
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("friend_codes")]
        public string[] friend_codes { get; internal set; }
        /// <summary>
        /// Username
        /// </summary>
        [JsonPropertyName("username")]
        [JsonInclude]
        public string Username { get; internal set; }
        /// <summary>
        /// User's status
        /// </summary>
        [JsonPropertyName("status")]
        [JsonInclude]
        public UserStatus Status { get; internal set; }
        /// <summary>
        /// The user avatar's type.
        /// </summary>
        [JsonPropertyName("picture_type")]
        [JsonInclude]
        public PictureType PictureType { get; internal set; }
        /// <summary>
        /// Users set flags [such as email verified or manager]
        /// </summary>
        [JsonPropertyName("flags")]
        [JsonInclude]
        public UserFlag Flags { get; internal set; }

        /// <summary>
        /// Gets A User's avatar
        /// </summary>
        /// <returns>A byte array of the avatar data</returns>
        /// <param name="CancellationToken">the request token</param>
        /// <param name="ServerLayout">The server connection this user resides on.</param>
        public async System.Threading.Tasks.Task<byte[]> GetAvatar
            (CancellationToken CancellationToken, SocketServer ServerLayout)
        {
            // With a cache directory set, the avatar lives at Cache/avatars/Id and is downloaded
            // only when that file is missing; without one, the bytes come straight from the
            // response.
            if (Server.Cache != null)
            {
                if (!File.Exists($"{Server.Cache}/avatars/{Id}"))
                {
                    await Server.GetFromServer(ServerLayout, $"socketuserprofile/Avatar/{Id}", $"{Server.Cache}/avatars/{Id}", CancellationToken);
                }
            }
            else return await Server.GetFromServer(ServerLayout, $"socketuserprofile/Avatar/{Id}", CancellationToken).Content.ReadAsByteArrayAsync();
            // Reached only in the cache case, so the path exists here unless the download failed
            // to write it.
            return File.ReadAllBytes($"{Server.Cache}/avatars/{Id}");
        }


        /// <summary>
        /// Gets the user's public RSA key
        /// </summary>
        /// <returns>the PEM formatted public RSA key.</returns>
        /// <param name="CancellationToken">the request token</param>
        /// <param name="ServerLayout">The server connection this user resides on.</param>
        /// <exception cref="Exception">Thrown when the user is not logged in.</exception>
        public System.Threading.Tasks.Task<String> GetUserKey(CancellationToken CancellationToken, SocketServer ServerLayout)
        {
            if (Server._user == null)
                throw new Exception("you are not loged in");

            // The local user's own key is served from memory when already held, skipping a
            // request.
            if (Id == Server._user.Id && Encryption.MyPublicKey != null)
                return System.Threading.Tasks.Task.FromResult(Encryption.MyPublicKey);


            // Blocks on the response body and wraps it in a completed task, so the method does its
            // work synchronously.
            return System.Threading.Tasks.Task.FromResult(Server.GetFromServer(ServerLayout, $"Keys/GetUserKey/{Id}", CancellationToken).Content.ReadAsStringAsync().Result);
        }

        internal static async System.Threading.Tasks.Task<TUser> GetUser<TUser>(long UserId, System.Text.Json.Serialization.Metadata.JsonTypeInfo<TUser> Json, CancellationToken CancellationToken, SocketServer ServerLayout) where TUser : SocketUserBase, new()
        {
            if (Server.people == null)
                Server.people = new List<IUser>();
            lock (Server.people)
            {
                // Only entries of the requested TUser type count as hits; another user type with
                // the same Id falls through to a fresh request.
                if (Server.people.Count > 0 && Server.people.Any(s => s is TUser && s.Id == UserId))
                {
                    var per = Server.people.Where(s => s is TUser && s.Id == UserId).Cast<TUser>().FirstOrDefault();
                    // A cached remote user without a channel is given one here; if several DM
                    // channels contain the user, the last one enumerated wins.
                    if (per is SocketRemoteUser remote)
                        if (remote.Channel == null)
                        {
                            foreach (var item in Server.chans.Where(s => s is SocketDMChannel).Cast<SocketDMChannel>())
                            {
                                // Requires a real DM type and a nonzero Id; a channel with no
                                // member list is skipped.
                                if ((Enums.ChannelType)item.Type == Enums.ChannelType.Dm && item.Id != 0 && item.MemberIdList != null)
                                {
                                    if (item.MemberIdList.Any(s => s == UserId))
                                    {
                                        remote.Channel = item;
                                    }
                                }
                            }
                        }

                    return per;
                }
            }

            // Spins without yielding until Server.CanRequest turns true, holding the calling
            // thread in the meantime.
            do
            {

            } while (!Server.CanRequest);
            // Sends the Id as an "id" key-value pair and deserializes the reply with the supplied
            // type info.
            var per2 = await Server.GetFromServer(ServerLayout, "socketuser", Json, CancellationToken, new KeyValuePair<string, string>("id", UserId.ToString()));
            if (per2 == null)
                throw new Exception("Server did not return a user");
            //
            // Get rid of old entries for this user.
            //
            lock (Server.people)
            {
                // Removes every entry with this Id, whatever its type, so only one record per Id
                // remains once the new one is added.
                if (Server.people.Count > 0 && Server.people.Any(s => s.Id == UserId))
                {
                    foreach (var item in Server.people.Where(s => s.Id == UserId).ToList())
                    {
                        Server.people.Remove(item);
                    }
                }
            }


            // Channel linking is skipped when nobody is logged in, when UserId is 0, or for the
            // logged-in user's own Id. Unlike the cached path, it does not check the channel type.
            if (Server._user != null && UserId != 0)
                if (UserId != Server._user.Id)
                {
                    foreach (var item in Server.chans.Where(s => s is SocketDMChannel).Cast<SocketDMChannel>())
                    {
                        if (item.Id != 0 && item.MemberIdList != null)
                        {
                            if (item.MemberIdList.Any(s => s == UserId))
                            {
                                (per2 as SocketRemoteUser)!.Channel = item;
                            }
                        }
                    }
                }

            // Added under a separate lock from the removal above, so another caller may insert in
            // between.
            lock (Server.people)
                Server.people.Add(per2);

            return per2;
        }
	}
}
