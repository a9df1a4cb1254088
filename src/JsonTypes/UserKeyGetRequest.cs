/*
 * Request body identifying a key by id and owner, with its encryption type and optional key data.
 */
using JacobTechEncryption.Enums;
using Lorvazo.net.Interfaces;

namespace Lorvazo.net.JsonTypes;
public class UserKeyGetRequest : IWebRequest
{
    public long id { get; set; }
    public long owner { get; set; }
    public EncryptionType encryption_type { get; set; }
    public string? key_data { get; set; }
}
