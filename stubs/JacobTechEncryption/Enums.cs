// Stand-in for the maker's JacobTechEncryption package (not served by any registry):
// only the members that Lorvazo.net calls.
namespace JacobTechEncryption.Enums
{
    /// <summary>
    /// Text encoders, the index into <see cref="Encryption.Generic.Encoders"/>.
    /// </summary>
    public enum EncoderType : short
    {
        UTF8,
        Unicode,
        Base64_Url
    }

    public enum EncryptionType : short
    {
        Unencrypted,
        RSA,
        AES
    }

    public static class EncoderTypeExtensions
    {
        public static short AsShort(this EncoderType Type) => (short)Type;
    }
}
