// Connects to a public server, logs in (or creates the account), and shows the server and the user.
// Run it again: the session token saved at the last login logs it in.
// Usage: dotnet run --project example [domain] [username] [password]
using Lorvazo.net;
using Lorvazo.net.Enums;

string domain = args.Length > 0 ? args[0] : "localhost:5443";
string username = args.Length > 1 ? args[1] : "alice";
string password = args.Length > 2 ? args[2] : "alice-password";

PublicServer server = await LorvazoClient.GetPublicServer(domain);
if (server.ConnectionStatus == ConnectionStatus.LoggedIn)
    Console.WriteLine("Logged in again with the saved session token.");
else if (!await server.Login(username, password, CancellationToken.None))
{
    string picture = Path.GetTempFileName();
    File.WriteAllBytes(picture, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
    try
    {
        if (!await server.CreateAccount(username, password, username, picture, CancellationToken.None))
            return 1;
    }
    finally { File.Delete(picture); }
    Console.WriteLine($"Created the account '{username}'.");
}
// The status is set in the background after the login.
for (int i = 0; i < 50 && server.User.Status == default; i++)
    await Task.Delay(100);
Console.WriteLine($"Server: {server.Name}: {server.Description}");
Console.WriteLine($"User: {server.User.Id}, status {server.User.Status}");
return 0;
