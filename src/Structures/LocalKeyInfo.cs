/*
 * Pairs a key string with its encryption type, both set at construction.
 */
using JacobTechEncryption.Enums;

namespace Lorvazo.net.Structures
{
    public class LocalKeyInfo
    {
        public string Key { get; init; }

        public EncryptionType EncryptionType { get; init; }
    }
}
