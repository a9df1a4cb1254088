using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lorvazo.net.Tests;

/// <summary>
/// The stand-in Lorvazo server that test.sh starts, and what the tests need to use it.
/// </summary>
internal static class StandIn
{
    public static string Public => Environment.GetEnvironmentVariable("LORVAZO_PUBLIC_SERVER") ?? "localhost:5443";
    public static string Main => Environment.GetEnvironmentVariable("LORVAZO_MAIN_SERVER") ?? "localhost:5444";

    /// <summary>
    /// A new machine: an empty HOME, so the next server made has its own storage.
    /// </summary>
    public static void NewHome() => Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory("lorvazo-home-").FullName);

    public static string NewName(string Prefix) => Prefix + Guid.NewGuid().ToString("N")[..8];

    public static string Picture()
    {
        string path = Path.GetTempFileName();
        System.IO.File.WriteAllBytes(path, [137, 80, 78, 71, 1, 2, 3]);
        return path;
    }

    /// <summary>
    /// A client on a new machine, logged in on the stand-in as a new user.
    /// </summary>
    public static async Task<PublicServer> NewUser(string Username = null, string Password = "password")
    {
        NewHome();
        PublicServer server = await LorvazoClient.GetPublicServer(Public);
        Assert.True(await server.CreateAccount(Username ?? NewName("user"), Password, "Display", Picture(), CancellationToken.None));
        return server;
    }

    /// <summary>
    /// A client on a new machine, logged in as a user of the stand-in (seed.json), its roles loaded.
    /// </summary>
    public static async Task<PublicServer> LogIn(string Username, string Password)
    {
        NewHome();
        PublicServer server = await LorvazoClient.GetPublicServer(Public);
        Assert.True(await server.Login(Username, Password, CancellationToken.None));
        await Until(() => server.roles.Count > 0);
        return server;
    }

    /// <summary>
    /// A client of the main server on a new machine, logged in with an email and a password; the account is made first if <paramref name="Create"/>.
    /// </summary>
    public static async Task<MainServer> MainUser(string Email, string Password = "password", bool Create = false)
    {
        NewHome();
        MainServer server = LorvazoClient.GetMainServer(Main);
        if (Create)
            await Task.Run(() => server.CreateAccount(Email, Password, "Display", Picture(), CancellationToken.None));
        else await Task.Run(() => server.Login(Email, Password, CancellationToken.None));
        return server;
    }

    public static async Task Until(Func<bool> Condition)
    {
        for (int i = 0; i < 100 && !Condition(); i++)
            await Task.Delay(100);
        Assert.True(Condition());
    }
}
