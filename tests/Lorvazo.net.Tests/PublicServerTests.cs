using Lorvazo.net.Enums;
using Lorvazo.net.JsonTypes;
using Xunit;
using PictureType = Lorvazo.Shared.PublicServers.V1.Enums.PictureType;
using UserStatus = Lorvazo.Shared.PublicServers.V1.Enums.UserStatus;

namespace Lorvazo.net.Tests;

public class PublicServerTests
{
    [Fact]
    public async Task ConnectsAndCachesTheServerInfo()
    {
        StandIn.NewHome();
        PublicServer server = await LorvazoClient.GetPublicServer(StandIn.Public);
        Assert.Equal(ConnectionStatus.ConnectedNotLoggedIn, server.ConnectionStatus);
        Assert.Equal("Lorvazo Stand-in", server.Name);
        Assert.Equal("A public server on this machine", server.Description);
        Assert.Equal(PictureType.None, server.PictureType);
        Assert.NotEqual(0, server.OwnerID);
        LocalServerInfo cached = server.Storage.GetJson(StorageDirectory.ServerInfo, "server.json", false, LocalServerInfoContext.Default.LocalServerInfo);
        Assert.Equal(server.Name, cached.Name);
        Assert.Equal(server.Description, cached.Description);
    }

    [Fact]
    public async Task AnUnreachableServerConnectsThroughAnAlternateInItsCachedInfo()
    {
        StandIn.NewHome();
        new ServerStorage("localhost:2").SetJson(StorageDirectory.ServerInfo, "server.json",
            new LocalServerInfo() { Name = "old", AlternateServers = [new ServerData() { DomainAndPort = "localhost:3", Secure = true }, new ServerData() { DomainAndPort = StandIn.Public, Secure = true }] },
            LocalServerInfoContext.Default.LocalServerInfo);
        PublicServer server = await LorvazoClient.GetPublicServer("localhost:2");
        Assert.Equal(StandIn.Public, server.Domain);
        Assert.Equal("Lorvazo Stand-in", server.Name);
        Assert.Equal(ConnectionStatus.ConnectedNotLoggedIn, server.ConnectionStatus);
    }

    [Fact]
    public async Task AServerWhereNothingListensFailsToConnect()
    {
        StandIn.NewHome();
        await Assert.ThrowsAnyAsync<HttpRequestException>(() => LorvazoClient.GetPublicServer("localhost:1"));
        PublicServer failed = Assert.Single(LorvazoClient.FailedServers, s => s.Domain == "localhost:1");
        Assert.Equal(ConnectionStatus.FailedToConnect, failed.ConnectionStatus);
    }

    [Fact]
    public async Task CreatesAnAccountAndIsLoggedIn()
    {
        PublicServer server = await StandIn.NewUser("creator" + Guid.NewGuid().ToString("N")[..6]);
        Assert.Equal(ConnectionStatus.LoggedIn, server.ConnectionStatus);
        Assert.StartsWith("creator", server.User.Username);
        Assert.Contains(server.User, server.people);
        Assert.False(server.EncryptionHandler.Generating);
        Assert.True(server.User.Id > server.OwnerID);
    }

    [Fact]
    public async Task LogsInAndDoesTheAfterLoginWork()
    {
        string name = StandIn.NewName("login");
        long id = (await StandIn.NewUser(name, "secret")).User.Id;
        StandIn.NewHome();
        PublicServer server = await LorvazoClient.GetPublicServer(StandIn.Public);

        Assert.True(await server.Login(name, "secret", CancellationToken.None));

        Assert.Equal(ConnectionStatus.LoggedIn, server.ConnectionStatus);
        Assert.Equal(id, server.User.Id);
        // The offline keys are dropped once the offline key is posted, the last step.
        await StandIn.Until(() => server.EncryptionHandler.OfflinePublicKey is null);
        Assert.Equal(UserStatus.Fading, server.User.Status);
        Assert.Contains(server.roles, r => r.DisplayName == "everyone");
        Assert.Equal(JacobTechEncryption.Enums.EncryptionType.Unencrypted, server.EncryptionHandler.GetKey(0).EncryptionType);
        Assert.NotEqual(0, server.Storage.StorageID);
    }

    [Fact]
    public async Task TheStorageKeyIsKnownAgainAfterTheNextLogin()
    {
        string name = StandIn.NewName("again");
        PublicServer first = await StandIn.NewUser(name, "secret");
        await StandIn.Until(() => first.EncryptionHandler.OfflinePublicKey is null);
        // Same machine, a new start: the server hands back the storage key and the client re-keys its storage.
        PublicServer second = await LorvazoClient.GetPublicServer(StandIn.Public);
        Assert.Equal(ConnectionStatus.LoggedIn, second.ConnectionStatus);
        await StandIn.Until(() => second.EncryptionHandler.OfflinePublicKey is null);
        Assert.Equal(first.Storage.StorageID, second.Storage.StorageID);
        Assert.NotEqual(first.EncryptionHandler.Hash, second.EncryptionHandler.Hash);
        Assert.Equal(JacobTechEncryption.Enums.EncryptionType.Unencrypted, second.EncryptionHandler.GetKey(0).EncryptionType);
    }

    [Fact]
    public async Task LogsInAgainAtStartWithTheSavedSessionToken()
    {
        PublicServer first = await StandIn.NewUser();
        PublicServer again = await LorvazoClient.GetPublicServer(StandIn.Public);
        Assert.Equal(ConnectionStatus.LoggedIn, again.ConnectionStatus);
        Assert.Equal(first.User.Id, again.User.Id);
        // The token is no username: the server doesn't send it back.
        Assert.Null(again.User.Username);
    }

    [Fact]
    public async Task AWrongPasswordOrATakenUsernameFailsToLogIn()
    {
        string name = StandIn.NewName("taken");
        await StandIn.NewUser(name, "right");
        StandIn.NewHome();
        PublicServer server = await LorvazoClient.GetPublicServer(StandIn.Public);

        Assert.False(await server.Login(name, "wrong", CancellationToken.None));
        Assert.Equal(ConnectionStatus.FailedToLogin, server.ConnectionStatus);
        Assert.False(await server.CreateAccount(name, "other", "Other", StandIn.Picture(), CancellationToken.None));
        Assert.Equal(ConnectionStatus.FailedToLogin, server.ConnectionStatus);
    }
}
