/*
 * Gives a channel of a public server its client-side behaviour. It fetches recent messages and
 * turns their encoded or encrypted text and file names back into readable strings. It sends
 * messages through the owning server, loads the channel picture from local storage or from the
 * server, and works out who may read the channel from role and user overrides. Both GetMessages
 * overloads make the same request, decode the returned messages in parallel, then build
 * SocketMessage and SocketFile objects in the server's order. The parent category and the override
 * lists are built on first request and cached in private fields, and Server must be set before any
 * method runs because every path goes through it.
 */
using Encryption = JacobTechEncryption.Encryption;
using JacobTechEncryption.Enums;
using Lorvazo.net.Enums;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using PictureType = Lorvazo.Shared.PublicServers.V1.Enums.PictureType;

namespace Lorvazo.net.Structures.Public
{
    /// <summary>
    /// Holds a channel's data as filled in from server responses; the setters are internal, so
    /// outside code reads these values and calls the methods below.
    /// </summary>
    public class SocketChannel
    {
        /// <summary>
        /// Cached parent category, filled by GetParent only when CategoryID is not -1.
        /// </summary>
        private SocketCategory RawParent;
        /// <summary>
        /// Wrapper lists built from RoleOverrides and UserOverrides on the first GetRoleOverrides
        /// or GetUserOverride call; later calls reuse them, so replacing the raw arrays afterwards
        /// does not change what those methods return.
        /// </summary>
        private List<RoleOverride> RawRoleOverides;
        private List<UserOverride> RawUserOverides;
        public PublicServer Server { get; init; }
        public long ID { get; internal set; }
        /// <summary>
        /// The value -1 means the channel has no parent category, which GetParent checks before
        /// making any request.
        /// </summary>
        internal long CategoryID { get; set; }
        /// <summary>
        /// Raw override records from the server, read only once when the matching wrapper list is
        /// first built.
        /// </summary>
        internal RoleOverrideSTC[] RoleOverrides { get; set; }
        internal UserOverrideSTC[] UserOverrides { get; set; }
        public long[] EncryptionKeys { get; internal set; }

        public long TitleEncryptionKey { get; internal set; }
        public long DescriptionEncryptionKey { get; internal set; }
        public EncoderType TitleEncoderType { get; internal set; }
        public EncoderType DescriptionEncoderType { get; internal set; }
        public EncoderType[] EncoderTypes { get; internal set; }

        public PictureType PictureType { get; internal set; }

        /// <summary>
        /// </summary>
        /// <param name="Last"></param>
        /// <param name="count">must be a between 1 and 200</param>
        /// <returns></returns>
        public async Task<IReadOnlyList<SocketMessage>> GetMessages(CancellationToken CancellationToken, SocketMessage Last, int count = 50)
        {
            // The range check runs before any request, so a bad count never reaches the server:
            // 200 passes, 201 throws here, and 0 throws on the next line.
            if (count > 200) throw new Exception("You can not request more than 200 messages at a time");
            if (count < 1) throw new Exception("You must request at least 1 message");
            // Sends the channel ID, the ID of Last as mostrecentid and the count; Last is
            // dereferenced directly, so it has to be a real message.
            var response = await Server.GetFromServer("SocketBulkMessage", SocketBulkMessageSTCContext.Default.SocketBulkMessageSTC,
                CancellationToken, [new KeyValuePair<string, string>("id", ID.ToString()), new KeyValuePair<string, string>("mostrecentid", Last.ID.ToString()), new KeyValuePair<string, string>("messages", count.ToString())]);
            // A null response and a response carrying an Error both go to the else branch, which
            // turns the error into an exception.
            if (response is not null && response.Error is null)
            {
                // A missing message array is treated as empty, so both loops below run zero times
                // and an empty list is returned.
                if (response.Messages is null) response.Messages = [];
                var messages = new List<SocketMessage>();

                // Decodes every message in place, at most six at a time. Each iteration writes
                // only to its own message and that message's files, and the result list is built
                // afterwards by walking response.Messages, so the returned order matches the
                // server's order rather than the order in which decoding finished.
                Parallel.ForEach(response.Messages, new ParallelOptions() { MaxDegreeOfParallelism = 6 }, i =>
                {
                    // Key ID 0 marks plain content: the text is Base64 of bytes in the message's
                    // encoder, and no key lookup is done.
                    if (i.EncryptionKey == 0)
                    {
                        // Null or empty content becomes an empty string instead of being passed to
                        // Convert.FromBase64String.
                        if (string.IsNullOrEmpty(i.Context))
                        {
                            i.Context = "";
                        }
                        else
                        {
                            // Example: if the selected encoder is UTF-8, the content "aGk=" gives
                            // the bytes 0x68 0x69 and then the text "hi".
                            i.Context = Encryption.Generic.Encoders[i.EncoderType.AsShort()].GetString(Convert.FromBase64String(i.Context));
                        }

                    }
                    else
                    {
                        // A non-zero key ID is resolved through the server's encryption handler,
                        // and the key's EncryptionType picks the decryption routine.
                        var key = Server.EncryptionHandler.GetKey(i.EncryptionKey);
                        if (key.EncryptionType == EncryptionType.RSA)
                        {
                            // The RSA routine takes the encoder type and returns text directly,
                            // whereas the AES branch returns bytes that are then turned into text
                            // through the same encoder table used for plain content.
                            i.Context = Encryption.RSA.Decrypt(Convert.FromBase64String(i.Context), key.Key, i.EncoderType);
                        }
                        else
                        {
                            i.Context = Encryption.Generic.Encoders[i.EncoderType.AsShort()].GetString(Encryption.AES.Decrypt(Convert.FromBase64String(i.Context), key.Key));
                        }
                    }
                    // File names go through the same three cases as the message body, using each
                    // file's NameKey and NameEncoder; the file's own Key and Encoder are only
                    // copied into SocketFile below, not used here.
                    if (i.Files.Length > 0)
                    {
                        for (int t = 0; t < i.Files.Length; t++)
                        {
                            if (i.Files[t].NameKey == 0)
                            {
                                if (string.IsNullOrEmpty(i.Files[t].Name))
                                {
                                    i.Files[t].Name = "";
                                }
                                else
                                {
                                    i.Files[t].Name = Encryption.Generic.Encoders[i.Files[t].NameEncoder.AsShort()].GetString(Convert.FromBase64String(i.Files[t].Name));
                                }

                            }
                            else
                            {
                                var key = Server.EncryptionHandler.GetKey(i.Files[t].NameKey);
                                if (key.EncryptionType == EncryptionType.RSA)
                                {
                                    i.Files[t].Name = Encryption.RSA.Decrypt(Convert.FromBase64String(i.Files[t].Name), key.Key, i.Files[t].NameEncoder);
                                }
                                else
                                {
                                    i.Files[t].Name = Encryption.Generic.Encoders[i.Files[t].NameEncoder.AsShort()].GetString(Encryption.AES.Decrypt(Convert.FromBase64String(i.Files[t].Name), key.Key));
                                }
                            }
                        }
                    }
                });
                // Runs sequentially after decoding, because Parallel.ForEach returns only once
                // every iteration has finished, so every Context and file Name read here is
                // already decoded.
                foreach (var m in response.Messages)
                {
                    // FileIDs and _Files are filled in the same pass, so position n in each refers
                    // to the same file.
                    var ids = new List<long>();
                    var files = new List<SocketFile>();
                    foreach (var f in m.Files)
                    {
                        files.Add(new SocketFile()
                        {
                            ID = f.ID,
                            Size = f.Size,
                            Name = f.Name,
                            Encoder = f.Encoder,
                            NameEncoder = f.NameEncoder,
                            Key = f.Key,
                            NameKey = f.NameKey,
                            Server = Server
                        });
                        ids.Add(f.ID);
                    }
                    // ChannelID is taken from this channel, not from the response.
                    messages.Add(new SocketMessage()
                    {
                        Server = Server,
                        ID = m.ID,
                        TimeStamp = m.Timestamp,
                        ChannelID = ID,
                        AuthorID = m.AuthorID,
                        Context = m.Context,
                        EncryptionKey = m.EncryptionKey,
                        EncoderType = m.EncoderType,
                        FileIDs = ids.ToArray(),
                        _Files = files,
                        ProfileID = m.ProfileID
                    });
                }


                // Returns a read-only view over the list that was just built.
                return messages.AsReadOnly();
            }
            else
            {
                // Error codes are tested one at a time; with a null response every comparison is
                // false, so control falls through to the final throw, which is then built with a
                // null message.
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.InvalidToken) throw new Exception("Your current token is no longer valid");
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.ServerError) throw new Exception("Error from server: " + response.ErrorMessage);
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.MissingPostData) throw new Exception(response.ErrorMessage);
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.MissingHeader) throw new Exception("The header sent to the server was not found. This may be because you app is couropt or you are using the wron API version");
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.Forbidden) throw new Exception("You are not allowed to do this request");
                // Any code not listed above is thrown with its enum name as the message text.
                throw new Exception(response?.Error.ToString());
            }
        }
        /// <summary>
        /// Same flow as the overload above, except that only the id and messages parameters are
        /// sent and no mostrecentid is included.
        /// </summary>
        public async Task<IReadOnlyList<SocketMessage>> GetMessages(CancellationToken CancellationToken, int count = 50)
        {
            if (count > 200) throw new Exception("You can not request more than 200 messages at a time");
            if (count < 1) throw new Exception("You must request at least 1 message");
            var response = await Server.GetFromServer("SocketBulkMessage", SocketBulkMessageSTCContext.Default.SocketBulkMessageSTC,
                 CancellationToken, [new KeyValuePair<string, string>("id", ID.ToString()), new KeyValuePair<string, string>("messages", count.ToString())]);
            if (response is not null && response.Error is null)
            {
                if (response.Messages is null) response.Messages = [];
                var messages = new List<SocketMessage>();

                // Decoding here repeats the other overload step for step, so a change to the
                // decoding rules needs to be made in both places.
                Parallel.ForEach(response.Messages, new ParallelOptions() { MaxDegreeOfParallelism = 6 }, i =>
                {
                    if (i.EncryptionKey == 0)
                    {
                        if (string.IsNullOrEmpty(i.Context))
                        {
                            i.Context = "";
                        }
                        else
                        {
                            i.Context = Encryption.Generic.Encoders[i.EncoderType.AsShort()].GetString(Convert.FromBase64String(i.Context));
                        }

                    }
                    else
                    {
                        var key = Server.EncryptionHandler.GetKey(i.EncryptionKey);
                        if (key.EncryptionType == EncryptionType.RSA)
                        {
                            i.Context = Encryption.RSA.Decrypt(Convert.FromBase64String(i.Context), key.Key, i.EncoderType);
                        }
                        else
                        {
                            i.Context = Encryption.Generic.Encoders[i.EncoderType.AsShort()].GetString(Encryption.AES.Decrypt(Convert.FromBase64String(i.Context), key.Key));
                        }
                    }
                    if (i.Files.Length > 0)
                    {
                        for (int t = 0; t < i.Files.Length; t++)
                        {
                            if (i.Files[t].NameKey == 0)
                            {
                                if (string.IsNullOrEmpty(i.Files[t].Name))
                                {
                                    i.Files[t].Name = "";
                                }
                                else
                                {
                                    i.Files[t].Name = Encryption.Generic.Encoders[i.Files[t].NameEncoder.AsShort()].GetString(Convert.FromBase64String(i.Files[t].Name));
                                }

                            }
                            else
                            {
                                var key = Server.EncryptionHandler.GetKey(i.Files[t].NameKey);
                                if (key.EncryptionType == EncryptionType.RSA)
                                {
                                    i.Files[t].Name = Encryption.RSA.Decrypt(Convert.FromBase64String(i.Files[t].Name), key.Key, i.Files[t].NameEncoder);
                                }
                                else
                                {
                                    i.Files[t].Name = Encryption.Generic.Encoders[i.Files[t].NameEncoder.AsShort()].GetString(Encryption.AES.Decrypt(Convert.FromBase64String(i.Files[t].Name), key.Key));
                                }
                            }
                        }
                    }
                });
                // Built sequentially after all decoding is done, keeping the server's order and
                // pairing FileIDs with _Files by position.
                foreach (var m in response.Messages)
                {
                    var ids = new List<long>();
                    var files = new List<SocketFile>();
                    foreach (var f in m.Files)
                    {
                        files.Add(new SocketFile()
                        {
                            ID = f.ID,
                            Size = f.Size,
                            Name = f.Name,
                            Encoder = f.Encoder,
                            NameEncoder = f.NameEncoder,
                            Key = f.Key,
                            NameKey = f.NameKey,
                            Server = Server
                        });
                        ids.Add(f.ID);
                    }
                    messages.Add(new SocketMessage()
                    {
                        Server = Server,
                        ID = m.ID,
                        ChannelID = ID,
                        AuthorID = m.AuthorID,
                        Context = m.Context,
                        TimeStamp = m.Timestamp,
                        EncryptionKey = m.EncryptionKey,
                        EncoderType = m.EncoderType,
                        FileIDs = ids.ToArray(),
                        _Files = files,
                        ProfileID = m.ProfileID
                    });
                }
                return messages.AsReadOnly();
            }
            else
            {
                // Same error mapping as the other overload; a null response ends at the last
                // throw.
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.InvalidToken) throw new Exception("Your current token is no longer valid");
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.ServerError) throw new Exception("Error from server: " + response.ErrorMessage);
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.MissingPostData) throw new Exception(response.ErrorMessage);
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.MissingHeader) throw new Exception("The header sent to the server was not found. This may be because you app is couropt or you are using the wron API version");
                if (response?.Error == Lorvazo.Shared.PublicServers.V1.Enums.ErrorCode.Forbidden) throw new Exception("You are not allowed to do this request");
                throw new Exception(response?.Error.ToString());
            }
        }



        /// <summary>
        /// Both overloads pass this channel to the server's SendMessage, so the message goes to
        /// this channel; this one passes the files as strings, the next as existing SocketFile
        /// objects.
        /// </summary>
        public async Task<SocketMessage> SendMessage(string msg, SocketMessage? ReplyTo = null, ServerProfile? Profile = null, params string[] files)
        {
            return await Server.SendMessage(this, msg, ReplyTo, Profile, files);
        }
        public async Task<SocketMessage> SendMessage(string msg, SocketMessage? ReplyTo = null, ServerProfile? Profile = null, params SocketFile[] files)
        {
            return await Server.SendMessage(this, msg, ReplyTo, Profile, files);
        }

        /// <summary>
        /// Uses the ChannelIcons storage directory plus the channel ID as a cache path: the picture
        /// is downloaded to that path only when no file exists there, and it is then read back as a
        /// stream.
        /// </summary>
        public async Task<Stream?> GetPicture(CancellationToken CancellationToken)
        {
            // The path is plain string concatenation, so channel ID 42 maps to the directory
            // string followed directly by "42".
            if (!System.IO.File.Exists(Server.Storage.GetStorageDirectory(StorageDirectory.ChannelIcons) + ID))
            {
                await Server.GetFromServer("SocketChannel/GetPicture", Server.Storage.GetStorageDirectory(StorageDirectory.ChannelIcons) + ID, CancellationToken, new KeyValuePair<string, string>("id", ID.ToString()));
            }
            // The stream comes from storage whether or not a download just happened, so a cached
            // picture is read without contacting the server.
            return Server.Storage.GetResourceStream(StorageDirectory.ChannelIcons, ID.ToString());
        }
        public async Task<SocketCategory?> GetParent()
        {
            // Fetches the category at most once while it stays non-null; with CategoryID -1 it
            // returns null without a request, and a null result from the server leaves the cache
            // empty, so the next call asks again.
            if (CategoryID != -1 && RawParent is null) RawParent = await Server.GetCategory<SocketCategory>(CategoryID, CancellationToken.None);
            return RawParent;
        }
        public ChannelType Type { get; internal set; }
        public DateTime Epoch { get; internal set; }

        public string? Name { get; internal set; }
        public string? Description { get; internal set; }

        /// <summary>
        /// Returns an already completed task because no I/O happens; each call returns a new array
        /// that holds the same cached RoleOverride objects.
        /// </summary>
        public Task<RoleOverride[]> GetRoleOverrides()
        {
            if (RawRoleOverides is null)
            {
                RawRoleOverides = new List<RoleOverride>();
                // RoleOverrides is iterated directly, so it has to be set before the first call.
                foreach (var o in RoleOverrides)
                {
                    RawRoleOverides.Add(new()
                    {
                        Server = Server,
                        ParentRoleID = o.RoleID,
                        GoodPermissions = o.GoodPermissions,
                        BadPermissions = o.BadPermissions
                    });
                }
            }
            return Task.FromResult(RawRoleOverides.ToArray());
        }
        /// <summary>
        /// Same caching as GetRoleOverrides; unlike role overrides, the UserOverride objects are
        /// created without a Server reference.
        /// </summary>
        public Task<UserOverride[]> GetUserOverride()
        {
            if (RawUserOverides is null)
            {
                RawUserOverides = new List<UserOverride>();
                foreach (var o in UserOverrides)
                    RawUserOverides.Add(new() { UserID = o.UserID, GoodPermissions = o.GoodPermissions, BadPermissions = o.BadPermissions });
            }
            return Task.FromResult(RawUserOverides.ToArray());
        }

        /// <summary>
        /// takes in account user overrides
        /// </summary>
        /// <returns></returns>
        public async Task<SocketUser[]> GetMembers()
        {
            // Only the Read permission decides who counts as a member here.
            var req = ServerPermission.Read;

            var GoodMembers = new List<long>();
            var BadMembers = new List<long>();
            var GoodRoles = new List<long>();
            var BadRoles = new List<long>();
            var GoodPeople = new List<SocketUser>();
            // A user override that grants Read puts the user in GoodMembers, and the deny side is
            // checked only when Read is not granted, so an override with both bits set counts as a
            // grant.
            foreach (var r in await GetUserOverride()) if ((r.GoodPermissions & req) == req) GoodMembers.Add(r.UserID); else if ((r.BadPermissions & req) == req) BadMembers.Add(r.UserID);
            // Role overrides are split the same way, with a grant taking precedence over a deny on
            // the same role.
            foreach (var r in await GetRoleOverrides()) if ((r.GoodPermissions & req) == req) GoodRoles.Add(r.ParentRoleID); else if ((r.BadPermissions & req) == req) BadRoles.Add(r.ParentRoleID);

            bool bad = false;
            // Walks roles by ascending Index, and the bad flag carries over from one role to the
            // next. Once a role denies Read, every later role is skipped until one that grants
            // Read clears the flag. Example: indexes 1, 2, 3 with role 2 denied and role 3 having
            // no override: members of role 1 are added, and roles 2 and 3 are skipped.
            foreach (Role c in Server.roles.OrderBy(s => s.Index))
            {
                if (BadRoles.Contains(c.ID)) bad = true;
                if (bad && GoodRoles.Contains(c.ID)) bad = false;
                if (!bad)
                {
                    // A role member is added at most once, and never when that user's own override
                    // denies Read.
                    foreach (var m in await c.GetMembers()) if (GoodPeople.Where(s => s.Id == m.Id).Count() == 0 && !BadMembers.Contains(m.Id)) GoodPeople.Add(m);
                }
            }

            // Users granted Read by their own override are added even when their roles were
            // skipped; any not already collected are fetched from the server.
            foreach (var m in GoodMembers)
            {
                if (GoodPeople.Where(s => s.Id == m).Count() == 0) GoodPeople.Add(await Server.GetUser<SocketUser>(m, CancellationToken.None));
            }
            // The array lists role members in role order first, then the extra users from user
            // overrides.
            return GoodPeople.ToArray();
        }

    }
}
