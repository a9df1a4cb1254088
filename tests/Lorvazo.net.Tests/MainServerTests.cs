using Lorvazo.net.Enums;
using Lorvazo.net.Enums.Main;
using Lorvazo.net.Interfaces;
using Lorvazo.net.Structures.Main;
using Xunit;
using UserStatus = Lorvazo.Shared.PublicServers.V1.Enums.UserStatus;

namespace Lorvazo.net.Tests;

/// <summary>
/// The main server: accounts, friends, channels, encrypted messages and files, status.
/// </summary>
public class MainServerTests
{
    private static readonly CancellationToken None = CancellationToken.None;

    private static bool HasKey(MainServer Server, long Channel)
    {
        try { return Server.EncryptionHandler.GetChannelKey(Channel).Length > 0; }
        catch (Exception) { return false; }
    }

    /// <summary>
    /// Two new users made friends: the second accepts the first's request; both then hold the direct channel's key.
    /// </summary>
    private static async Task<(MainServer A, MainServer B, long Channel)> Friends(string EmailA = null)
    {
        MainServer a = await StandIn.MainUser(EmailA ?? StandIn.NewName("a") + "@example.com", Create: true), b = await StandIn.MainUser(StandIn.NewName("b") + "@example.com", Create: true);
        List<MainSocketRemoteUser> requests = [];
        b.ReceivedFriendRequest += u => { lock (requests) requests.Add(u); return Task.CompletedTask; };
        await a.SendFriendRequest(b.User.Id, None);
        await StandIn.Until(() => requests.Count == 1);
        await b.SendFriendResult(a.User.Id, true, None);
        long channel = b.chans.First().Id;
        await StandIn.Until(() => HasKey(a, channel));
        return (a, b, channel);
    }

    [Fact]
    public async Task CreatesAnAccountAndLogsIn()
    {
        string email = StandIn.NewName("m1") + "@example.com";
        MainServer created = await StandIn.MainUser(email, "secret", Create: true);
        await StandIn.Until(() => created.User.Status == UserStatus.Online);
        Assert.NotNull(created.Token);
        Assert.Null(created.EncryptionHandler.OfflinePrivateKey);

        MainServer server = await StandIn.MainUser(email, "secret");

        Assert.Equal(created.User.Id, server.User.Id);
        await StandIn.Until(() => server.User.Status == UserStatus.Online);
        Assert.StartsWith("MII", server.Storage.GetResourceKeyRaw(StorageDirectory.ServerKeys, "pkey", server.EncryptionHandler.Hash));
        MainServer wrong = LorvazoClient.GetMainServer(StandIn.Main);
        var error = await Assert.ThrowsAnyAsync<Exception>(() => Task.Run(() => wrong.Login(email, "wrong", None)));
        Assert.Contains("Wrong email or password", error.Message);
    }

    [Fact]
    public async Task FriendsMakeADirectChannelAndShareItsKey()
    {
        MainServer a = await StandIn.MainUser(StandIn.NewName("a") + "@example.com", Create: true), b = await StandIn.MainUser(StandIn.NewName("b") + "@example.com", Create: true);
        List<MainSocketRemoteUser> requests = [];
        List<(MainSocketRemoteUser User, bool Result)> results = [];
        b.ReceivedFriendRequest += u => { lock (requests) requests.Add(u); return Task.CompletedTask; };
        a.FriendRequestResult += (u, r) => { lock (results) results.Add((u, r)); return Task.CompletedTask; };

        MainSocketRemoteUser pending = await a.SendFriendRequest(b.User.Id, None);
        Assert.Equal(FriendStatus.PendingOut, pending.FriendStatus);
        await StandIn.Until(() => requests.Count == 1);
        Assert.Equal(a.User.Id, requests[0].Id);
        var again = await Assert.ThrowsAnyAsync<Exception>(() => a.SendFriendRequest(b.User.Id, None));
        Assert.Equal("You already have an outgoing request or the persone is not real", again.Message);

        MainSocketRemoteUser friend = await b.SendFriendResult(a.User.Id, true, None);

        long channel = Assert.Single(b.chans).Id;
        Assert.Equal(a.User.Id, friend.Id);
        Assert.Equal(channel, friend.Channel.Id);
        await StandIn.Until(() => results.Count == 1);
        Assert.Equal((b.User.Id, true), (results[0].User.Id, results[0].Result));
        Assert.Equal(channel, Assert.Single(a.chans).Id);
        await StandIn.Until(() => HasKey(a, channel));
        Assert.Equal(b.EncryptionHandler.GetChannelKey(channel), a.EncryptionHandler.GetChannelKey(channel));

        MainServer c = await StandIn.MainUser(StandIn.NewName("c") + "@example.com", Create: true);
        await c.SendFriendRequest(b.User.Id, None);
        await StandIn.Until(() => requests.Count == 2);
        Assert.Equal(c.User.Id, (await b.SendFriendResult(c.User.Id, false, None)).Id);
    }

    [Fact]
    public async Task ChannelsAndUsersAreFetched()
    {
        string email = StandIn.NewName("a") + "@example.com";
        var (_, b, channel) = await Friends(email);
        // A new start of the first user: nothing cached from before the friendship.
        MainServer a = await StandIn.MainUser(email);
        MainSocketDMChannel[] both = await Task.WhenAll(a.GetChannel<MainSocketDMChannel>(channel, None), a.GetChannel<MainSocketDMChannel>(channel, None));
        MainSocketDMChannel dm = await a.GetChannel<MainSocketDMChannel>(channel, None);
        Assert.Contains(dm, both);
        Assert.Equal(ChannelType.DM, dm.Type);
        Assert.Same(dm, await a.GetChannel<MainSocketTextChannel>(channel, None));
        MainSocketRemoteUser other = await a.GetUser<MainSocketRemoteUser>(b.User.Id, None);
        Assert.Equal(b.User.Id, other.Id);
        Assert.Equal(FriendStatus.Friends, other.FriendStatus);
        Assert.Same(dm, other.Channel);
        Assert.Same(other, dm.User);
        Assert.Equal(a.User.Id, (await a.GetUser<MainSocketAppUser>(a.User.Id, None)).Id);
        Assert.Equal(a.User.Id, (await a.GetUser<MainSocketRemoteUser>(a.User.Id, None)).Id);
        PublicKeyInfoCheck(await ((IUser)other).GetUserKeys(None), b);

        MainServer carol = await StandIn.MainUser("carol@example.com", "carol-password");
        // The seeded group is the fourth thing the stand-in's main server makes.
        MainSocketGroupChannel group = await carol.GetChannel<MainSocketGroupChannel>(4, None);
        Assert.Equal(ChannelType.GROUP, group.Type);
        Assert.Equal(carol.User.Id, group.Owner);
        Assert.Equal(3, group.MemberIdList.Length);
        using MemoryStream picture = new();
        await (await group.GetPicture(None)).CopyToAsync(picture);
        Assert.Equal(Convert.FromBase64String("R0lGODlh"), picture.ToArray());
        await Assert.ThrowsAnyAsync<Exception>(() => a.GetChannel<MainSocketGroupChannel>(4, None));
    }

    private static void PublicKeyInfoCheck(Structures.PublicKeyInfo[] Keys, MainServer Owner)
    {
        Assert.Equal(Owner.EncryptionHandler.MyPublicKey, Convert.ToBase64String(Keys[0].Data));
        Assert.Equal(Owner.User.Id, Keys[0].Owner);
    }

    [Fact]
    public async Task MessagesAndFilesAreEncryptedReadBackAndReceived()
    {
        var (a, b, channel) = await Friends();
        List<MainSocketMessage> received = [];
        b.MessageReceived += m => { lock (received) received.Add(m); return Task.CompletedTask; };
        MainSocketDMChannel dm = await a.GetChannel<MainSocketDMChannel>(channel, None);
        string path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "notes.txt");
        System.IO.File.WriteAllText(path, "secret notes");
        var file = new Structures.File();
        file.SetFile(path);

        await dm.SendMessage("hello", None, file);
        await dm.SendMessage("second", None);
        await dm.SendMessage("third", None);

        await StandIn.Until(() => received.Count == 3);
        MainSocketMessage hello = received[0];
        Assert.Equal("hello", hello.Context);
        Assert.Equal("notes.txt", hello.Files[0].Name);
        Assert.Equal(a.User.Id, (await hello.GetAuthor(None)).Id);
        string download = Path.GetTempFileName();
        string temp = Environment.GetEnvironmentVariable("TMPDIR");
        Environment.SetEnvironmentVariable("TMPDIR", Directory.CreateTempSubdirectory().FullName);
        try
        {
            await hello.Files[0].DownloadBytes(download, 0, None);
            // The encrypted download is not left behind, nor the encrypted copy of an upload that is cancelled.
            Assert.Empty(Directory.GetFiles(Path.GetTempPath()));
            var cancelled = new Structures.File();
            cancelled.SetFile(path);
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => dm.SendMessage("never", new CancellationToken(true), cancelled));
            Assert.Empty(Directory.GetFiles(Path.GetTempPath()));
        }
        finally { Environment.SetEnvironmentVariable("TMPDIR", temp); }
        Assert.Equal("secret notes", System.IO.File.ReadAllText(download));

        MainSocketDMChannel seen = await b.GetChannel<MainSocketDMChannel>(channel, None);
        Assert.Equal(["hello", "second", "third"], (await seen.GetMessages(None)).Select(m => m.Context));
        Assert.Equal(["second", "third"], (await seen.GetMessages(None, 2)).Select(m => m.Context));
        Assert.Equal(["hello", "second"], (await seen.GetMessages(received[2].Id, None)).Select(m => m.Context));
        MainSocketMessage one = await seen.GetMessage(hello.Id, None);
        Assert.Equal("hello", one.Context);
        Assert.Equal(a.User.Id, (await one.GetAuthor(None)).Id);
        await Assert.ThrowsAnyAsync<Exception>(() => seen.GetMessages(None, 0));
        await Assert.ThrowsAnyAsync<Exception>(() => seen.GetMessages(None, 201));
    }

    [Fact]
    public async Task AStatusChangeReachesFriends()
    {
        var (a, b, _) = await Friends();
        await StandIn.Until(() => a.User.Status == UserStatus.Online);
        // Without a handler the change is still taken, and no error is reported.
        MainSocketRemoteUser seen = await b.GetUser<MainSocketRemoteUser>(a.User.Id, None);
        TextWriter console = Console.Out;
        StringWriter output = new();
        Console.SetOut(TextWriter.Synchronized(output));
        try
        {
            await a.UpdateStatus(UserStatus.Offline, None);
            await StandIn.Until(() => seen.Status == UserStatus.Offline);
            await a.UpdateStatus(UserStatus.Online, None);
            await StandIn.Until(() => seen.Status == UserStatus.Online);
        }
        finally { Console.SetOut(console); }
        Assert.DoesNotContain("NullReferenceException", output.ToString());
        List<(MainSocketRemoteUser Old, MainSocketRemoteUser User)> updates = [];
        b.StatusUpdate += (old, user) => { lock (updates) updates.Add((old, user)); return Task.CompletedTask; };

        await a.UpdateStatus(UserStatus.Fading, None);

        Assert.Equal(UserStatus.Fading, a.User.Status);
        await StandIn.Until(() => updates.Count == 1);
        Assert.Equal(a.User.Id, updates[0].User.Id);
        Assert.Equal(UserStatus.Online, updates[0].Old.Status);
        Assert.Equal(UserStatus.Fading, updates[0].User.Status);
    }
}
