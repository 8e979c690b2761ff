using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

// A user account's metadata. Name is the account name; FullName is the full name (empty when
// not set); Sid is a SID string; the rest describe the account's state.
[MessagePackObject]
public sealed class UserAccountInfo
{
    /// <summary>
    /// Non-nullable strings default to empty so an absent key does not leave null.
    /// </summary>
    [Key(0)] public string Name { get; set; } = string.Empty;
    [Key(1)] public string FullName { get; set; } = string.Empty;
    [Key(2)] public bool IsAdministrator { get; set; }
    [Key(3)] public bool Disabled { get; set; }
    [Key(4)] public bool PasswordRequired { get; set; }
    /// <summary>
    /// Sid alone is nullable; null and empty both can arrive.
    /// </summary>
    [Key(5)] public string? Sid { get; set; }
    /// <summary>
    /// The key numbers fix the wire order; renumbering or reusing one breaks decoding with peers
    /// built from the old layout.
    /// </summary>
    [Key(6)] public TriState HasPassword { get; set; }
    [Key(7)] public TriState HasPin { get; set; }
}
