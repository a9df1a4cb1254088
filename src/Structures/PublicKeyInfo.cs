/*
 * Holds a public key's ID, raw bytes, owner ID and encryption type, all set at construction.
 */
using JacobTechEncryption.Enums;

namespace Lorvazo.net.Structures
{
    public class PublicKeyInfo
    {
        public long Id { get; init; }
        public byte[] Data { get; init; }
        public long Owner { get; init; }
        public EncryptionType EncryptionType { get; init; }
    }
}
