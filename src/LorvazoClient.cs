using Lorvazo.net.Enums;

namespace Lorvazo.net
{
    /// <summary>
    /// The way in: connects to Lorvazo's servers.
    /// </summary>
    public static class LorvazoClient
    {
        /// <summary>
        /// The public servers that failed to connect.
        /// </summary>
        public static List<PublicServer> FailedServers { get; } = [];

        /// <summary>
        /// Connects to a public server and, where the last websocket login saved a session token, logs in again with it.
        /// </summary>
        public static async Task<PublicServer> GetPublicServer(string Domain, string API_Version = "v1", bool Secure = true, bool LogConsole = false)
        {
            PublicServer server = await PublicServer.GetServer(FailedServers, Domain, API_Version, Secure, true, LogConsole);
            string token = server.Storage.GetStorageDirectory(StorageDirectory.StorageInfo) + "token";
            if (File.Exists(token))
                await server.LoginViaToken(File.ReadAllText(token));
            return server;
        }

        /// <summary>
        /// The main server at <paramref name="Domain"/>; log in or create an account on it.
        /// </summary>
        public static MainServer GetMainServer(string Domain, string API_Version = "v1") => new(Domain, API_Version);
    }
}
