// Stand-in for the maker's JacobTechEncryption package (not served by any registry):
// only the members that Lorvazo.net calls, done with System.Security.Cryptography.
// RSA keys are base64 DER strings (SubjectPublicKeyInfo / PKCS#8), so they fit in one HTTP header.
using System.Security.Cryptography;
using System.Text;
using JacobTechEncryption.Enums;

namespace JacobTechEncryption.Encryption
{
    public static class Generic
    {
        public static readonly Encoding[] Encoders = [Encoding.UTF8, Encoding.Unicode, new Base64UrlEncoding()];

        /// <summary>
        /// Text travels as the base64url form of its UTF-8 bytes.
        /// </summary>
        private class Base64UrlEncoding : Encoding
        {
            public override int GetByteCount(char[] chars, int index, int count) => GetBytes(new string(chars, index, count)).Length;
            public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
            {
                byte[] b = GetBytes(new string(chars, charIndex, charCount));
                b.CopyTo(bytes, byteIndex);
                return b.Length;
            }
            public override byte[] GetBytes(string s) => ASCII.GetBytes(System.Buffers.Text.Base64Url.EncodeToString(UTF8.GetBytes(s)));
            public override int GetCharCount(byte[] bytes, int index, int count) => GetString(bytes, index, count).Length;
            public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
            {
                string s = GetString(bytes, byteIndex, byteCount);
                s.CopyTo(0, chars, charIndex, s.Length);
                return s.Length;
            }
            public override string GetString(byte[] bytes, int index, int count) => UTF8.GetString(System.Buffers.Text.Base64Url.DecodeFromChars(ASCII.GetString(bytes, index, count)));
            public override int GetMaxByteCount(int charCount) => (charCount * 3 + 2) / 3 * 4;
            public override int GetMaxCharCount(int byteCount) => byteCount;
        }
    }

    public static class RSA
    {
        /// <summary>
        /// Makes a key pair: (public, private).
        /// </summary>
        public static (string PublicKey, string PrivateKey) GenerateKeys(int Bits = 2048)
        {
            using var rsa = System.Security.Cryptography.RSA.Create(Bits);
            return (Convert.ToBase64String(rsa.ExportSubjectPublicKeyInfo()), Convert.ToBase64String(rsa.ExportPkcs8PrivateKey()));
        }

        public static byte[] Encrypt(string Data, string PublicKey) => Encrypt(Data, PublicKey, EncoderType.UTF8);
        public static byte[] Encrypt(string Data, string PublicKey, EncoderType Encoder, bool OAEP = true) => Encrypt(Generic.Encoders[Encoder.AsShort()].GetBytes(Data), PublicKey, OAEP);
        public static string Decrypt(byte[] Data, string PrivateKey, EncoderType Encoder) => Generic.Encoders[Encoder.AsShort()].GetString(Decrypt(Data, PrivateKey, true));

        /// <summary>
        /// Encrypts data of any length, one block at a time; a private key serves too (its public half is used).
        /// </summary>
        public static byte[] Encrypt(byte[] Data, string PublicKey, bool OAEP)
        {
            using var rsa = System.Security.Cryptography.RSA.Create();
            try { rsa.ImportSubjectPublicKeyInfo(Convert.FromBase64String(PublicKey), out _); }
            catch (CryptographicException) { rsa.ImportPkcs8PrivateKey(Convert.FromBase64String(PublicKey), out _); }
            int size = rsa.KeySize / 8, block = size - (OAEP ? 42 : 11);
            using MemoryStream output = new();
            for (int i = 0; i < Data.Length || i == 0; i += block)
                output.Write(rsa.Encrypt(Data[i..Math.Min(Data.Length, i + block)], Padding(OAEP)));
            return output.ToArray();
        }

        public static byte[] Decrypt(byte[] Data, string PrivateKey, bool OAEP)
        {
            using var rsa = System.Security.Cryptography.RSA.Create();
            rsa.ImportPkcs8PrivateKey(Convert.FromBase64String(PrivateKey), out _);
            int size = rsa.KeySize / 8;
            using MemoryStream output = new();
            for (int i = 0; i < Data.Length; i += size)
                output.Write(rsa.Decrypt(Data[i..Math.Min(Data.Length, i + size)], Padding(OAEP)));
            return output.ToArray();
        }

        private static RSAEncryptionPadding Padding(bool OAEP) => OAEP ? RSAEncryptionPadding.OaepSHA1 : RSAEncryptionPadding.Pkcs1;
    }

    /// <summary>
    /// AES-256-CBC; the key is the SHA-256 of the given key. Output: IV, then the cipher text.
    /// </summary>
    public static class AES
    {
        public static byte[] Encrypt(byte[] Data, string Key) => Encrypt(Data, Encoding.UTF8.GetBytes(Key));
        public static byte[] Decrypt(byte[] Data, string Key) => Decrypt(Data, Encoding.UTF8.GetBytes(Key));

        public static byte[] Encrypt(byte[] Data, byte[] Key)
        {
            using var aes = Create(Key);
            aes.GenerateIV();
            return [.. aes.IV, .. aes.EncryptCbc(Data, aes.IV)];
        }

        public static byte[] Decrypt(byte[] Data, byte[] Key)
        {
            using var aes = Create(Key);
            return aes.DecryptCbc(Data.AsSpan(16), Data.AsSpan(0, 16));
        }

        /// <summary>
        /// Encrypts a file into a new temporary file and returns its path.
        /// </summary>
        public static string EncryptFile(string Path, string Key)
        {
            string output = System.IO.Path.GetTempFileName();
            File.WriteAllBytes(output, Encrypt(File.ReadAllBytes(Path), Key));
            return output;
        }

        public static string DecryptToFile(byte[] Data, string Key, string Destination)
        {
            File.WriteAllBytes(Destination, Decrypt(Data, Key));
            return Destination;
        }

        private static Aes Create(byte[] Key)
        {
            var aes = Aes.Create();
            aes.Key = System.Security.Cryptography.SHA256.HashData(Key);
            return aes;
        }
    }

    public static class Hashing
    {
        public static byte[] SHA256(byte[] Data, byte[] Salt) => System.Security.Cryptography.SHA256.HashData(Salt is null ? Data : [.. Data, .. Salt]);
    }
}
