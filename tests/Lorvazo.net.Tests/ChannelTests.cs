using JacobTechEncryption.Enums;
using Lorvazo.net.Structures;
using Lorvazo.net.Structures.Public;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using Xunit;

namespace Lorvazo.net.Tests;

/// <summary>
/// Categories, channels and messages of a public server.
/// </summary>
public class ChannelTests
{
    private static readonly CancellationToken None = CancellationToken.None;

    [Fact]
    public async Task CategoriesGiveTheirParentChannelsInnerCategoriesAndOverrides()
    {
        PublicServer server = await StandIn.NewUser();
        SocketChannel general = await server.User.GetSelectedChannel(None);
        SocketCategory home = await general.GetParent();

        Assert.Equal("Home", home.Name);
        Assert.Equal("Everything on this server", home.Description);
        Assert.Null(await home.GetParent());
        Assert.Contains(await home.GetChannels(), c => c.ID == general.ID);
        SocketCategory[] inner = await home.GetCategories();
        Assert.Equal(["Staff", "Games"], inner.Select(c => c.Name));
        SocketCategory staff = inner[0];
        Assert.Same(home, await staff.GetParent());
        Assert.Same(staff, await server.GetCategory<SocketCategory>(staff.ID, None));

        RoleOverride[] roleOverrides = await staff.GetRoleOverrides();
        Assert.Equal(["moderators", "restricted"], (await Task.WhenAll(roleOverrides.Select(o => o.GetRole()))).Select(r => r.DisplayName));
        Assert.Equal([1, 0], roleOverrides.Select(o => (int)o.GoodPermissions));
        UserOverride[] userOverrides = await staff.GetUserOverrides();
        Assert.Equal([0, 1], userOverrides.Select(o => (int)o.GoodPermissions));
        Assert.Equal([1, 0], userOverrides.Select(o => (int)o.BadPermissions));
        Assert.Empty(await (await home.GetCategories())[1].GetUserOverrides());

        var unknown = await Assert.ThrowsAnyAsync<Exception>(() => server.GetCategory<SocketCategory>(999999, None));
        Assert.Equal("The server rejected your request", unknown.Message);

        // Two requests for the same category at once, and a channel and a category that leave a category after its lists were read.
        PublicServer other = await StandIn.NewUser();
        SocketCategory[] both = await Task.WhenAll(other.GetCategory<SocketCategory>(staff.ID, None), other.GetCategory<SocketCategory>(staff.ID, None));
        Assert.All(both, c => Assert.Equal("Staff", c.Name));
        home.Channels = [];
        home.Categories = [inner[1].ID];
        Assert.Empty(await home.GetChannels());
        Assert.Equal(["Games"], (await home.GetCategories()).Select(c => c.Name));
    }

    [Fact]
    public async Task ChannelsAreMadeUnderACategoryAndGiveTheirPictureAndMembers()
    {
        PublicServer server = await StandIn.NewUser();
        SocketChannel general = await server.User.GetSelectedChannel(None);
        SocketCategory home = await general.GetParent();

        SocketChannel news = await server.MakeChannel(home, "news", "What is new");
        SocketChannel memes = await server.MakeChannel(home, "memes", "Fun");

        Assert.NotEqual(news.ID, memes.ID);
        PublicServer other = await StandIn.NewUser();
        SocketChannel[] channels = await (await other.GetCategory<SocketCategory>(home.ID, None)).GetChannels();
        Assert.Contains(channels, c => c.ID == news.ID && c.Name == "news" && c.Description == "What is new");
        Assert.Contains(channels, c => c.ID == memes.ID && c.Name == "memes");
        SocketChannel fetched = await other.GetChannel<SocketChannel>(memes.ID, None);
        Assert.Equal(home.ID, (await fetched.GetParent()).ID);
        Assert.Empty(await fetched.GetRoleOverrides());
        Assert.Empty(await fetched.GetUserOverride());

        using (Stream picture = await general.GetPicture(None))
        {
            using MemoryStream bytes = new();
            await picture.CopyToAsync(bytes);
            Assert.Equal(Convert.FromBase64String("iVBORw0KGgo="), bytes.ToArray());
        }
        await StandIn.Until(() => server.roles.Count > 0);
        SocketUser[] members = await general.GetMembers();
        Assert.Contains(members, m => m.Id == server.User.Id);
        Assert.Contains(members, m => m.Id == server.OwnerID);
        // A user override that denies reading the channel wins over the user's roles.
        news.UserOverrides = [new UserOverrideSTC() { UserID = server.User.Id, BadPermissions = ServerPermission.Read }];
        SocketUser[] readers = await news.GetMembers();
        Assert.DoesNotContain(readers, m => m.Id == server.User.Id);
        Assert.Contains(readers, m => m.Id == server.OwnerID);

        await Assert.ThrowsAnyAsync<Exception>(() => server.GetChannel<SocketChannel>(999999, None));
    }

    [Fact]
    public async Task MessagesAreSentWithFilesReadBackAndReceivedByOthers()
    {
        PublicServer alice = await StandIn.NewUser();
        PublicServer bob = await StandIn.NewUser();
        List<SocketMessage> received = [];
        bob.MessageReceived += m => { lock (received) received.Add(m); return Task.CompletedTask; };
        SocketChannel channel = await alice.MakeChannel(await (await alice.User.GetSelectedChannel(None)).GetParent(), "chat", "");
        string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "notes.txt");
        System.IO.File.WriteAllText(file, "some notes");

        SocketMessage first = await channel.SendMessage("first", null, null, file, StandIn.Picture());
        SocketMessage second = await channel.SendMessage("second é", null, null, Array.Empty<string>());
        SocketMessage third = await channel.SendMessage("third", null, null, Array.Empty<string>());

        Assert.Equal("first", first.Context);
        Assert.Equal(2, first.FileIDs.Length);
        Assert.Equal(alice.User.Id, first.AuthorID);
        await StandIn.Until(() => received.Count(m => m.ChannelID == channel.ID) == 3);
        SocketMessage got = received.First(m => m.ID == first.ID);
        Assert.Equal("first", got.Context);
        Assert.Equal(alice.User.Id, got.AuthorID);
        Assert.Equal("notes.txt", got._Files[0].Name);
        Assert.Equal(10, got._Files[0].Size);
        Assert.Equal("second é", received.First(m => m.ID == second.ID).Context);

        SocketChannel seen = await bob.GetChannel<SocketChannel>(channel.ID, None);
        Assert.Equal(["first", "second é", "third"], (await seen.GetMessages(None, 50)).Select(m => m.Context));
        Assert.Equal(["second é", "third"], (await seen.GetMessages(None, 2)).Select(m => m.Context));
        var before = await seen.GetMessages(None, third, 50);
        Assert.Equal(["first", "second é"], before.Select(m => m.Context));
        Assert.Equal("notes.txt", before[0]._Files[0].Name);
        Assert.Equal(2, before[0]._Files.Count);

        await Assert.ThrowsAnyAsync<Exception>(() => seen.GetMessages(None, 0));
        await Assert.ThrowsAnyAsync<Exception>(() => seen.GetMessages(None, 201));

        // A channel whose key is AES: both clients hold the key.
        await StandIn.Until(() => alice.EncryptionHandler.OfflinePublicKey is null && bob.EncryptionHandler.OfflinePublicKey is null);
        foreach (PublicServer s in new[] { alice, bob })
            s.EncryptionHandler.SetKey(9, new LocalKeyInfo() { EncryptionType = EncryptionType.AES, Key = "a shared key" });
        channel.EncryptionKeys = [9];
        // Its file's name is encrypted with the key too, as another client may send it.
        ServerFileInfoSTC hidden = await alice.SendServer<ServerFileInfoSTC>("SocketFile", file, ServerFileInfoSTCContext.Default.ServerFileInfoSTC, None,
            new("name_encoder", "0"), new("encoder", "0"), new("name_encryption", "9"), new("encryption", "0"), new("name", Convert.ToBase64String(JacobTechEncryption.Encryption.AES.Encrypt(System.Text.Encoding.UTF8.GetBytes("hidden.txt"), "a shared key"))));
        SocketMessage secret = await channel.SendMessage("secret", null, null, new SocketFile() { ID = hidden.ID, Server = alice });
        SocketMessage last = await channel.SendMessage("last", null, null, Array.Empty<string>());
        await StandIn.Until(() => received.Any(m => m.ID == last.ID));
        Assert.Equal("secret", received.First(m => m.ID == secret.ID).Context);
        Assert.Equal("hidden.txt", received.First(m => m.ID == secret.ID)._Files[0].Name);
        Assert.Equal(["secret", "last"], (await seen.GetMessages(None, 2)).Select(m => m.Context));
        Assert.Equal("hidden.txt", (await seen.GetMessages(None, 2))[0]._Files[0].Name);
        Assert.Equal("secret", (await seen.GetMessages(None, last, 1))[0].Context);

        // An upload that the server rejects (nobody logged in) fails.
        StandIn.NewHome();
        PublicServer anonymous = await LorvazoClient.GetPublicServer(StandIn.Public);
        await Assert.ThrowsAnyAsync<Exception>(() => anonymous.UploadFile(file));
    }

    [Fact]
    public async Task AMessageIsSentAsAProfileItsUserControls()
    {
        PublicServer moderator = await StandIn.LogIn("moderator", "moderator-password");
        ServerProfile profile = Assert.Single(await moderator.User.GetProfiles(None));
        Assert.Equal("Announcements", profile.DisplayName);

        SocketMessage message = await (await moderator.User.GetSelectedChannel(None)).SendMessage("news", null, profile, Array.Empty<string>());

        Assert.Equal(profile.ID, message.ProfileID);
        SocketChannel channel = await moderator.GetChannel<SocketChannel>(message.ChannelID, None);
        Assert.Equal(profile.ID, (await channel.GetMessages(None, 1))[0].ProfileID);
    }
}
