using Lorvazo.net.Enums;
using Lorvazo.net.Structures;
using System.Security.Cryptography;
using System.Text;

namespace Lorvazo.net
{
    /// <summary>
    /// A server's keys: this client's key pair and offline key pair, the server's public key,
    /// the password hashes, and the stored keys of channels and messages.
    /// </summary>
    public class ServerEncryption
    {
        private readonly Server Server;
        private string _ServerPublicKey;
        internal ServerEncryption(Server Server) => this.Server = Server;

        public bool Generating { get; private set; }
        public bool Generated { get; private set; }
        public string MyPublicKey { get; private set; }
        internal string myPrivateKey { get; private set; }
        internal string OfflinePublicKey { get; set; }
        internal string OfflinePrivateKey { get; set; }
        /// <summary>
        /// The key of the local storage.
        /// </summary>
        internal byte[] Hash { get; set; }
        public int PasswordVersion { get; } = 1;

        /// <summary>
        /// The server's public key; fetched from the server when nobody has set it.
        /// </summary>
        public string ServerPublicKey
        {
            get => _ServerPublicKey ??= Server.GetFromServer("Keys/PublicKey", CancellationToken.None).Content.ReadAsStringAsync().Result;
            internal set => _ServerPublicKey = value;
        }

        /// <summary>
        /// Makes this client's key pair and offline key pair, once.
        /// </summary>
        public void GenerateKeys()
        {
            lock (this)
            {
                if (Generated)
                    return;
                Generating = true;
                (MyPublicKey, myPrivateKey) = JacobTechEncryption.Encryption.RSA.GenerateKeys();
                (OfflinePublicKey, OfflinePrivateKey) = JacobTechEncryption.Encryption.RSA.GenerateKeys();
                Generated = true;
                Generating = false;
            }
        }

        /// <summary>
        /// The password as the server checks it, hashed the way <paramref name="Version"/> says.
        /// </summary>
        public string RemotePasswordEncrypt(byte[] Password, int Version) => Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(Password, Encoding.UTF8.GetBytes("Lorvazo" + Version), 10000 * Version, HashAlgorithmName.SHA256, 32));
        public string RemotePasswordEncrypt(byte[] Password) => RemotePasswordEncrypt(Password, PasswordVersion);
        public byte[] LocalPasswordEncrypt(byte[] Password) => Rfc2898DeriveBytes.Pbkdf2(Password, Encoding.UTF8.GetBytes("Lorvazo.Local"), 10000, HashAlgorithmName.SHA256, 32);

        /// <summary>
        /// A stored key by its id; throws when it isn't stored.
        /// </summary>
        public LocalKeyInfo GetKey(long Id) => Server.Storage.GetResourceKey(StorageDirectory.ServerKeys, Id.ToString(), Hash);
        public void SetKey(long Id, LocalKeyInfo Key) => Server.Storage.SetResourceKey(StorageDirectory.ServerKeys, Id.ToString(), Key, Hash);
        public string GetChannelKey(long Channel) => Server.Storage.GetResourceKeyRaw(StorageDirectory.ServerKeys, Channel.ToString(), Hash);
        public void SetChannelKey(long Channel, string Key) => Server.Storage.SetResourceKey(StorageDirectory.ServerKeys, Channel.ToString(), Hash, Key);
    }
}
