/*
 * Models a file exchanged with the server. Only name, size and id are serialized; the key and
 * local path are not. SetFile records a local path, and Upload then encrypts the name and content
 * with the channel key, sends them, and keeps the returned id. DownloadBytes fetches the encrypted
 * content by id into a temporary file and decrypts it to a target path. decrypt restores a
 * received name using key.
 */
using JacobTechEncryption.Enums;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Text;
using Lorvazo.net.Structures;
using Lorvazo.Shared.PublicServers.V1.ServerToClient;
using JacobTechEncryption;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

namespace Lorvazo.net.Structures;
public class File : STC
{
    /// <summary>
    /// Set only after a successful send, so later Upload calls return the cached Id without sending
    /// again.
    /// </summary>
    bool Uploaded = false;
    public MainServer Server { get; internal set; }
    [JsonInclude]
    [JsonPropertyName("name")]
    public string Name {get; internal set; }
    [JsonInclude]
    [JsonPropertyName("size")]
    public ulong Size { get; internal set; }
    [JsonInclude]
    [JsonPropertyName("id")]
    public long Id { get; internal set; }
    [JsonIgnore]
    internal string key { get; set; }
    [JsonIgnore]
    internal string loc { get; set; }
    /// <summary>
    /// A key argument of 0 selects this file's own key. Any other value is looked up as a channel
    /// key. The temporary file is deleted even when the fetch or decryption fails.
    /// </summary>
    public async Task DownloadBytes(string Loc, long key, CancellationToken CancellationToken)
    {
        string path = System.IO.Path.GetTempFileName();
        try
        {
            await Server.GetFromServer("SocketMessage/GetFile/" + Id, path, CancellationToken);
            var k = key == 0 ? this.key : Server.EncryptionHandler.GetChannelKey(key);
            JacobTechEncryption.Encryption.AES.DecryptToFile(System.IO.File.ReadAllBytes(path), k, Loc);
        }
        finally
        {
            System.IO.File.Delete(path);
        }
    }
    /// <summary>
    /// Must be called before Upload, which reads the content from loc.
    /// </summary>
    public void SetFile(string path)
    {
        System.IO.FileInfo i = new(path);
        Name = i.Name;
        Size = (ulong)i.Length;
        loc = path;
    }
    internal async Task<long> Upload(string ChannelKey, CancellationToken CancellationToken)
    {
        if (Uploaded)
            return Id;
        // Name is replaced in place by the Base64 text of its RSA-encrypted UTF-8 bytes, and that
        // form is sent as the "name" field.
        if (Name != null)
            Name = Convert.ToBase64String(JacobTechEncryption.Encryption.RSA.Encrypt(Encoding.UTF8.GetBytes(Name), ChannelKey, false));
        // The encrypted copy is written to a new path and removed after the send, whether it
        // succeeds or not. Removal errors are ignored.
        string NPath = JacobTechEncryption.Encryption.AES.EncryptFile(loc, ChannelKey);
        File i;
        try
        {
            i = await Server.SendServer<File>("SocketMessage/UploadFile", NPath, FileContext.Default.File, CancellationToken, new KeyValuePair<string, string>("name", Name));
        }
        finally
        {
            try
            {
                System.IO.File.Delete(NPath);
            }
            catch { }
        }
        // A server error becomes an exception before Id or Uploaded change.
        if (i.Error.HasValue)
            throw new Exception(i.ErrorMessage);
        Id = i.Id;
        Uploaded = true;
        return i.Id;
    }
    internal void decrypt()
    {
        if (Name != null)
            Name = Encoding.UTF8.GetString(JacobTechEncryption.Encryption.RSA.Decrypt(Convert.FromBase64String(Name), key, false));
    }
}
