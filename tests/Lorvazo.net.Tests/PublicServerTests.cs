using Lorvazo.net.Enums;
using Xunit;

namespace Lorvazo.net.Tests;

public class PublicServerTests
{
    [Fact]
    public async Task AServerWhereNothingListensFailsToConnect()
    {
        await Assert.ThrowsAnyAsync<HttpRequestException>(() => LorvazoClient.GetPublicServer("localhost:1"));
        PublicServer failed = Assert.Single(LorvazoClient.FailedServers, s => s.Domain == "localhost:1");
        Assert.Equal(ConnectionStatus.FailedToConnect, failed.ConnectionStatus);
    }
}
