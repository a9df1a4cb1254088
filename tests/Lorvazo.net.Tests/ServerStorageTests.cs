using JacobTechEncryption.Encryption;
using JacobTechEncryption.Enums;
using Lorvazo.net.Enums;
using Lorvazo.net.JsonTypes;
using Lorvazo.net.Structures;
using Xunit;

namespace Lorvazo.net.Tests;

public class ServerStorageTests
{
    [Fact]
    public void EachServerHasItsOwnFoldersUnderHome()
    {
        ServerStorage storage = new("Storage.Folders:5443");
        Assert.Equal(Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".config/ValroVex/Lorvazo/Storage/Servers/storage.folders:5443/"), storage.Location);
        foreach (string dir in ServerStorage.Directories)
            Assert.True(Directory.Exists(storage.Location + dir));
        Assert.NotEqual(storage.Location, new ServerStorage("other:5443").Location);
    }

    [Fact]
    public void GetJsonCreatesAMissingFileAndReadsWhatSetJsonWrote()
    {
        ServerStorage storage = new("storage.json:1");
        LocalServerInfo info = storage.GetJson(StorageDirectory.ServerInfo, "server.json", true, LocalServerInfoContext.Default.LocalServerInfo);
        Assert.Null(info.Name);
        Assert.True(System.IO.File.Exists(storage.GetResourceDirectory(StorageDirectory.ServerInfo, "server.json")));
        storage.SetJson(StorageDirectory.ServerInfo, "server.json", new LocalServerInfo() { Name = "Lobby", AlternateServers = [new ServerData() { DomainAndPort = "b:2", Secure = true }] }, LocalServerInfoContext.Default.LocalServerInfo);
        info = storage.GetJson(StorageDirectory.ServerInfo, "server.json", true, LocalServerInfoContext.Default.LocalServerInfo);
        Assert.Equal("Lobby", info.Name);
        Assert.Equal("b:2", info.AlternateServers[0].DomainAndPort);
        Assert.Null(storage.GetJson(StorageDirectory.ServerInfo, "missing.json", false, LocalServerInfoContext.Default.LocalServerInfo).Name);
        Assert.False(System.IO.File.Exists(storage.GetResourceDirectory(StorageDirectory.ServerInfo, "missing.json")));
    }

    [Fact]
    public void KeyFilesAreWrittenEncryptedAndReadBackWithTheirType()
    {
        ServerStorage storage = new("storage.keys:1");
        byte[] hash = storage.GenerateStorage();
        storage.SetResourceKey(StorageDirectory.ServerKeys, "7", new LocalKeyInfo() { EncryptionType = EncryptionType.AES, Key = "secret:with:colons" }, hash);
        Assert.DoesNotContain("secret", System.Text.Encoding.UTF8.GetString(storage.GetResourceBytes(StorageDirectory.ServerKeys, "7")));
        LocalKeyInfo key = storage.GetResourceKey(StorageDirectory.ServerKeys, "7", hash);
        Assert.Equal(EncryptionType.AES, key.EncryptionType);
        Assert.Equal("secret:with:colons", key.Key);
    }

    [Fact]
    public void GenerateStorageGivesANewKeyAndClearsTheCacheButKeepsKeys()
    {
        ServerStorage storage = new("storage.generate:1");
        byte[] first = storage.GenerateStorage();
        storage.SetResourceBytes(StorageDirectory.Avatars, "1", [1, 2]);
        storage.SetResourceKey(StorageDirectory.ServerKeys, "1", first, "kept");
        byte[] second = storage.GenerateStorage();
        Assert.NotEqual(first, second);
        Assert.Equal(100, second.Length);
        Assert.False(System.IO.File.Exists(storage.GetResourceDirectory(StorageDirectory.Avatars, "1")));
        Assert.Equal("kept", storage.GetResourceKeyRaw(StorageDirectory.ServerKeys, "1", first));
    }

    [Fact]
    public void UpdateStorageReKeysTheKeyFiles()
    {
        ServerStorage storage = new("storage.update:1");
        byte[] hash = storage.GenerateStorage();
        storage.SetResourceKey(StorageDirectory.ServerKeys, "3", new LocalKeyInfo() { EncryptionType = EncryptionType.RSA, Key = "k3" }, hash);
        storage.SetResourceKey(StorageDirectory.ChannelKeys, "4", hash, "k4");
        // What the server keeps: the storage key, encrypted with the local password.
        byte[] held = AES.Encrypt(hash, storage.GetResourceBytes(StorageDirectory.StorageInfo, "lpk"));

        byte[] newHash = storage.UpdateStorage(held);

        Assert.NotEqual(hash, newHash);
        Assert.Equal("k3", storage.GetResourceKey(StorageDirectory.ServerKeys, "3", newHash).Key);
        Assert.Equal("k4", storage.GetResourceKeyRaw(StorageDirectory.ChannelKeys, "4", newHash));
        Assert.ThrowsAny<Exception>(() => storage.GetResourceKey(StorageDirectory.ServerKeys, "3", hash));
        // The next update starts from what the client sends the server after this one.
        byte[] newHeld = AES.Encrypt(newHash, storage.GetResourceBytes(StorageDirectory.StorageInfo, "lpk"));
        Assert.Equal("k3", storage.GetResourceKey(StorageDirectory.ServerKeys, "3", storage.UpdateStorage(newHeld)).Key);
    }
}
