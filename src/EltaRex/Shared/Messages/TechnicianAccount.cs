using MessagePack;
using EltaRex.Shared.Models;

namespace EltaRex.Shared.Messages
{
    /// <summary>
    /// Integer keys fix the wire layout, so keys must never be renumbered or reused.
    /// </summary>
    [MessagePackObject]
    public class TechnicianAccount
    {
        [Key(0)] public string Username { get; set; } = string.Empty;
        [Key(1)] public string DisplayName { get; set; } = string.Empty;
        [Key(2)] public string JobTitle { get; set; } = string.Empty;
        [Key(3)] public TechnicianRole Role { get; set; } = TechnicianRole.Technician;
        /// <summary>
        /// New accounts default to active technicians unless the sender overrides it.
        /// </summary>
        [Key(4)] public bool Active { get; set; } = true;
    }
}
