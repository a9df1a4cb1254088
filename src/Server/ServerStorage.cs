/*
 * Keeps one folder per server domain under the user's config location, holding a storage.json
 * metadata file and the fixed subfolders listed in Directories. The constructor builds that tree
 * and loads the metadata. Every resource is then addressed by a StorageDirectory value, used as an
 * index into Directories, plus a file name. Helpers read and write raw bytes, JSON and
 * AES-encrypted key strings. GenerateStorage and UpdateStorage reset the tree: they wipe deletable
 * folders, write a local key to the "lpk" file in StorageInfo, and return a fresh random 100-byte
 * password. UpdateStorage first re-encrypts the files in the key folders.
 */
using JacobTechEncryption.Enums;
using Lorvazo.net.Enums;
using Lorvazo.net.JsonTypes;
using System.Security.Cryptography;
using System.Text.Json;

namespace Lorvazo.net;
public class ServerStorage
{
    /// <summary>
    /// Order matters: StorageDirectory values are cast to byte and used as indexes here, so each
    /// enum value must match its entry's position. Nested entries such as "Channels/Keys" are split
    /// on '/' and created one segment at a time.
    /// </summary>
    public static readonly string[] Directories = ["Info", "Assets", "Channels/Keys", "Keys", "Avatars", "Channels/Icons", "Channels/Messages", "StorageInfo", "Files", "Channels/Profiles"];
    /// <summary>
    /// Indexes of folders that survive a storage reset. They are compared with the loop index over
    /// Directories, so they rely on the same enum-to-position match.
    /// </summary>
    private static readonly int[] CantDelete = [(int)StorageDirectory.ServerInfo, (int)StorageDirectory.ChannelKeys, (int)StorageDirectory.ServerKeys, (int)StorageDirectory.StorageInfo];
    /// <summary>
    /// Builds the base, storage, servers and domain folders in order, because each CreateDirectory
    /// call here adds only one level. The domain is lowercased, so "Example.com" and "example.com"
    /// share one folder.
    /// </summary>
    internal ServerStorage(string Domain)
    {
        if (!Directory.Exists(BaseDirectory))
            Directory.CreateDirectory(BaseDirectory);
        Location = BaseDirectory + "/Lorvazo/";
        if (!Directory.Exists(Location))
            Directory.CreateDirectory(Location);
        Location += "Storage/";
        if (!Directory.Exists(Location))
            Directory.CreateDirectory(Location);
        Location += "Servers/";
        if (!Directory.Exists(Location))
            Directory.CreateDirectory(Location);
        Location = Location + Domain.ToLower() + "/";
        if (!Directory.Exists(Location))
            Directory.CreateDirectory(Location);
        // On first run, default metadata is written and then read back, so RawInfo always comes
        // from the file.
        if (!File.Exists(Location + "storage.json"))
            File.WriteAllText(Location + "storage.json", JsonSerializer.Serialize(new ServerStorageInfo(), ServerStorageInfoContext.Default.ServerStorageInfo));
        RawInfo = JsonSerializer.Deserialize(File.ReadAllText(Location + "storage.json"), ServerStorageInfoContext.Default.ServerStorageInfo)!;
        CacheMode = RawInfo.CacheMode;
        StorageID = RawInfo.StorageID;
        for (int i = 0; i < Directories.Length; i++)
        {
            string loc = Location;
            string[] dirs = Directories[i].Split('/');
            foreach (string s in dirs)
            {
                loc += s + "/";
                if (!Directory.Exists(loc))
                    Directory.CreateDirectory(loc);
            }
        }
    }
    /// <summary>
    /// Updates both the public property and RawInfo, then rewrites the whole storage.json so the id
    /// survives a restart.
    /// </summary>
    internal void setid(long id)
    {
        StorageID = id;
        RawInfo.StorageID = id;
        File.WriteAllText(Location + "storage.json", JsonSerializer.Serialize(RawInfo, ServerStorageInfoContext.Default.ServerStorageInfo));
    }
    internal ServerStorageInfo RawInfo { get; }
    /// <summary>
    /// On a missing file, returns a new default TResult. That default is written to disk only when
    /// CreateOnMissing is true. Otherwise the file is deserialized from a stream that the using
    /// declaration disposes.
    /// </summary>
    public TResult GetJson<TResult>(StorageDirectory Directory, string Resource, bool CreateOnMissing, System.Text.Json.Serialization.Metadata.JsonTypeInfo<TResult> JsonInfo) where TResult : new()
    {

        string Loc = GetResourceDirectory(Directory, Resource);
        if (!File.Exists(Loc))
        {
            TResult Result = new();
            if (CreateOnMissing)
                File.WriteAllText(Loc, JsonSerializer.Serialize(Result, JsonInfo));
            return Result;
        }
        using Stream s = GetResourceStream(Loc);
        return JsonSerializer.Deserialize(s, JsonInfo)!;
    }
    /// <summary>
    /// Overwrites the whole file with the serialized object, creating it if absent.
    /// </summary>
    public void SetJson<TResult>(StorageDirectory Directory, string Resource, TResult obj, System.Text.Json.Serialization.Metadata.JsonTypeInfo<TResult> JsonInfo) where TResult : new()
    {
        File.WriteAllText(GetResourceDirectory(Directory, Resource), JsonSerializer.Serialize(obj, JsonInfo));
    }
    /// <summary>
    /// Rotates the storage password and returns the new one. The caller's password is first
    /// decrypted with the stored local key. That decrypted value is what UpdateDir uses and what is
    /// written back to "lpk".
    /// </summary>
    public byte[] UpdateStorage(byte[] OldPassword)
    {
        try
        {
            byte[] NewPassword = new byte[100];
            // Walks subfolders first, then files. A file that fails to decrypt is logged and
            // deleted. A file that fails to encrypt or write is logged and left as it was.
            void UpdateDir(string Dir)
            {
                DirectoryInfo info = new(Dir);
                foreach (DirectoryInfo SubDir in info.GetDirectories())
                    UpdateDir(SubDir.FullName);
                foreach (FileInfo Info in info.GetFiles())
                {
                    byte[] data = [];
                    try
                    {
                        data = JacobTechEncryption.Encryption.AES.Decrypt(File.ReadAllBytes(Info.FullName), OldPassword);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Failed to decrypt file: '{0}'\nError: {1}", Info.FullName, e.ToString());
                        Info.Delete();
                        continue;
                    }
                    try
                    {
                        data = JacobTechEncryption.Encryption.AES.Encrypt(data, NewPassword);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Failed to encrypt file data: '{0}'\nError: {1}", Info.FullName, e.ToString());
                        continue;
                    }
                    try
                    {
                        File.WriteAllBytes(Info.FullName, data);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Failed to write file data: '{0}'\nError: {1}", Info.FullName, e.ToString());
                    }
                }
            }
            // Reading "lpk" sits outside the inner try, so a missing file reaches the outer catch
            // and is rethrown.
            byte[] LocalKey = GetResourceBytes(StorageDirectory.StorageInfo, "lpk");
            try
            {
                // UpdateDir captures the OldPassword variable rather than its value, so this
                // reassignment must happen before UpdateDir runs. Otherwise files would be
                // decrypted with the undecrypted bytes.
                OldPassword = JacobTechEncryption.Encryption.AES.Decrypt(OldPassword, LocalKey);
            }
            catch (Exception e)
            {
                Console.WriteLine("Attempting to generate a new storage");
                try
                {
                    return GenerateStorage();
                }
                catch
                {
                    throw new Exception("Failed To Decrypt Local Storage.", e);
                }
            }
            // NewPassword is filled here, after the fallback branch, and before any file is
            // re-encrypted with it.
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(NewPassword);
            UpdateDir(GetStorageDirectory(StorageDirectory.ServerKeys));
            UpdateDir(GetStorageDirectory(StorageDirectory.ChannelKeys));
            // For each folder not in CantDelete, deletes it recursively unless RawInfo.DontDelete
            // is set, ignoring delete errors. It then recreates the folder path empty.
            for (int i = 0; i < Directories.Length; i++)
            {
                string loc = Location;
                string[] dirs = Directories[i].Split('/');
                if (!RawInfo.DontDelete && !CantDelete.Contains(i))
                {
                    try
                    {
                        if (Directory.Exists(loc + Directories[i]))
                            Directory.Delete(loc + Directories[i], true);
                    }
                    catch { }
                }
                foreach (string s in dirs)
                {
                    loc += s + "/";
                    if (!Directory.Exists(loc))
                        Directory.CreateDirectory(loc);
                }
            }
            // Stores the decrypted password as the new "lpk" content.
            SetResourceBytes(StorageDirectory.StorageInfo, "lpk", OldPassword);
            return NewPassword;
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }
    /// <summary>
    /// Makes a new random local key and a new random password, 100 bytes each. It runs the same
    /// wipe-and-recreate loop as UpdateStorage, saves the local key to "lpk" and returns the
    /// password.
    /// </summary>
    public byte[] GenerateStorage()
    {
        byte[] NewPassword = new byte[100];
        byte[] LocalKey = new byte[100];
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            rng.GetBytes(LocalKey);
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            rng.GetBytes(NewPassword);
        for (int i = 0; i < Directories.Length; i++)
        {
            string loc = Location;
            string[] dirs = Directories[i].Split('/');
            if (!RawInfo.DontDelete && !CantDelete.Contains(i))
            {
                try
                {
                    if (Directory.Exists(loc + Directories[i]))
                        Directory.Delete(loc + Directories[i], true);
                }
                catch { }
            }
            foreach (string s in dirs)
            {
                loc += s + "/";
                if (!Directory.Exists(loc))
                    Directory.CreateDirectory(loc);
            }
        }
        SetResourceBytes(StorageDirectory.StorageInfo, "lpk", LocalKey);
        return NewPassword;
    }
    public long StorageID { get; internal set; }

    public string Location { get; internal set; }

    /// <summary>
    /// Folder path with a trailing slash, e.g. Location + "Channels/Keys/".
    /// </summary>
    public string GetStorageDirectory(StorageDirectory Directory) => Location + Directories[(byte)Directory] + "/";

    /// <summary>
    /// Despite the name, returns the full file path of the resource, not a folder.
    /// </summary>
    public string GetResourceDirectory(StorageDirectory Directory, string Resourse) => Location + Directories[(byte)Directory] + "/" + Resourse;
    /// <summary>
    /// Decrypts the resource with a string key and decodes the result as UTF-8. The overload taking
    /// a byte[] key does the same with raw key bytes.
    /// </summary>
    public string GetResourceKey(StorageDirectory Directory, string Resource, string Key) => System.Text.Encoding.UTF8.GetString(JacobTechEncryption.Encryption.AES.Decrypt(GetResourceBytes(Directory, Resource), Key));
    public string GetResourceKeyRaw(StorageDirectory Directory, string Resource, byte[] Key) => System.Text.Encoding.UTF8.GetString(JacobTechEncryption.Encryption.AES.Decrypt(GetResourceBytes(Directory, Resource), Key));
    /// <summary>
    /// Reads the "&lt;type&gt;:&lt;key&gt;" format written by SetResourceKey. Only the first colon
    /// splits, so "3:ab:cd" gives type 3 and key "ab:cd". Content with no colon makes Remove throw,
    /// and a non-numeric prefix makes short.Parse throw.
    /// </summary>
    public Structures.LocalKeyInfo GetResourceKey(StorageDirectory Directory, string Resource, byte[] Key)
    {
        string val = System.Text.Encoding.UTF8.GetString(JacobTechEncryption.Encryption.AES.Decrypt(GetResourceBytes(Directory, Resource), Key));
        var enc = val.Split(':')[0];
        val = val.Remove(0, enc.Length + 1);
        return new()
        {
            Key = val,
            EncryptionType = (EncryptionType)short.Parse(enc)
        };
    }
    /// <summary>
    /// Writes the encryption type as an integer before the key, e.g. type 3 and key "abc" become
    /// "3:abc", matching the reader above.
    /// </summary>
    public void SetResourceKey(StorageDirectory Directory, string Resource, Structures.LocalKeyInfo Info, byte[] Key) => SetResourceKey(Directory, Resource, Key, $"{(int)Info.EncryptionType}:{Info.Key}");
    public void SetResourceKey(StorageDirectory Directory, string Resource, string Key, string value) => File.WriteAllBytes(GetStorageDirectory(Directory) + Resource, JacobTechEncryption.Encryption.AES.Encrypt(System.Text.Encoding.UTF8.GetBytes(value), Key));
    public void SetResourceKey(StorageDirectory Directory, string Resource, byte[] Key, string value) => File.WriteAllBytes(GetStorageDirectory(Directory) + Resource, JacobTechEncryption.Encryption.AES.Encrypt(System.Text.Encoding.UTF8.GetBytes(value), Key));
    public void SetResourceKey(StorageDirectory Directory, string Resource, byte[] Key, byte[] value) => File.WriteAllBytes(GetStorageDirectory(Directory) + Resource, JacobTechEncryption.Encryption.AES.Encrypt(value, Key));
    /// <summary>
    /// The byte, stream and set helpers build the same path as GetResourceDirectory and read or
    /// write the whole file at once.
    /// </summary>
    public byte[] GetResourceBytes(StorageDirectory Directory, string Resource) => System.IO.File.ReadAllBytes(Location + Directories[(byte)Directory] + "/" + Resource);
    public System.IO.Stream GetResourceStream(StorageDirectory Directory, string Resource) => System.IO.File.OpenRead(Location + Directories[(byte)Directory] + "/" + Resource);
    /// <summary>
    /// Opens any path as given, with no storage folder prefix.
    /// </summary>
    public System.IO.Stream GetResourceStream(string dir) => System.IO.File.OpenRead(dir);
    public void SetResourceBytes(StorageDirectory Directory, string Resource, byte[] data) => System.IO.File.WriteAllBytes(Location + Directories[(byte)Directory] + "/" + Resource, data);
    public CacheMode CacheMode { get; internal set; }
    /// <summary>
    /// Uses the application data folder plus a fixed folder name. On Linux it instead uses
    /// $HOME/.config/ plus the same name.
    /// </summary>
    internal static string BaseDirectory
    {
        get
        {
            string basedir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ValroVex");
            if (OperatingSystem.IsLinux())
            {
                basedir = System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".config/");
                basedir += "ValroVex";
            }
            return basedir;
        }
    }
}
